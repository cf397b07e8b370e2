/*
 * Holds a serial packet-framing description as one value type: a through-mode switch and silent
 * character, packet start and end characters with a start offset, device address enable, offset,
 * length and format, a broadcast address, and a check method, code type, offset, length and
 * format. A second set of start, end, offset and address fields, marked 2nd, sits beside the
 * first, with Fmt2Enable as its own switch. Each property stores and returns its field with no
 * validation, and as a struct the whole description is copied on assignment.
 */
namespace RfModem.Domain.Common
{
    /// <summary>
    /// プロトコル情報格納構造体
    /// </summary>
    public struct Protocol
    {
        /// <summary>
        /// スルーモード (1
        /// </summary>
        private ProtocolThrough m_throughMode;

        /// <summary>
        /// スルーモードを設定および取得
        /// </summary>
        public ProtocolThrough ThroughMode
        {
            // Enum values are stored as given; an integer cast to ProtocolThrough is kept even if
            // no named member matches.
            get { return m_throughMode; }
            set { m_throughMode = value; }
        }

        /// <summary>
        /// サイレント文字 (2
        /// </summary>
        private byte m_silentChar;

        /// <summary>
        /// サイレント文字を設定および取得
        /// </summary>
        public byte SilentChar
        {
            // Stored as a single byte, so one character code from 0 to 255; nothing here limits it
            // to printable characters.
            get { return m_silentChar; }
            set { m_silentChar = value; }
        }

        /// <summary>
        /// フォーマット2有効 (23)
        /// </summary>
        private ProtocolFmt2Enable m_fmt2Enable;

        /// <summary>
        /// フォーマット2有効を設定および取得
        /// </summary>
        public ProtocolFmt2Enable Fmt2Enable
        {
            // Stored independently of the 2nd-protocol fields below; switching it off does not
            // clear them.
            get { return m_fmt2Enable; }
            set { m_fmt2Enable = value; }
        }

        /// <summary>
        /// パケット開始文字 (3
        /// </summary>
        private byte m_packetStartCode;

        /// <summary>
        /// パケット開始文字を設定および取得
        /// </summary>
        public byte PacketStartCode
        {
            // Start and end characters are separate bytes, so the same code can be given to both;
            // no check here keeps them distinct.
            get { return m_packetStartCode; }
            set { m_packetStartCode = value; }
        }

        /// <summary>
        /// パケット終了文字 (4
        /// </summary>
        private byte m_packetEndCode;

        /// <summary>
        /// パケット終了文字を設定および取得
        /// </summary>
        public byte PacketEndCode
        {
            get { return m_packetEndCode; }
            set { m_packetEndCode = value; }
        }

        /// <summary>
        /// パケット開始文字オフセット (5
        /// </summary>
        private byte m_packetOffset;

        /// <summary>
        /// パケット開始文字オフセットを設定および取得
        /// </summary>
        public byte PacketOffset
        {
            // Offsets and lengths other than CheckOffset are bytes, limited to 0 to 255; assigning
            // a larger int needs an explicit cast, which in an unchecked context keeps only the
            // low eight bits, so 300 becomes 44.
            get { return m_packetOffset; }
            set { m_packetOffset = value; }
        }

        /// <summary>
        /// パケット開始文字(2ndプロトコル) (24)
        /// </summary>
        private byte m_packetStartCode2nd;

        /// <summary>
        /// パケット開始文字(2ndプロトコル)を設定および取得
        /// </summary>
        public byte PacketStartCode2nd
        {
            // Each 2nd field mirrors a primary field of the same type, PacketStartCode2nd pairing
            // with PacketStartCode, and the doc labels (24) to (29) number this set.
            get { return m_packetStartCode2nd; }
            set { m_packetStartCode2nd = value; }
        }

        /// <summary>
        /// パケット終了文字(2ndプロトコル) (25
        /// </summary>
        private byte m_packetEndCode2nd;

        /// <summary>
        /// パケット終了文字(2ndプロトコル)を設定および取得
        /// </summary>
        public byte PacketEndCode2nd
        {
            get { return m_packetEndCode2nd; }
            set { m_packetEndCode2nd = value; }
        }

        /// <summary>
        /// パケット開始文字オフセット(2ndプロトコル) (26
        /// </summary>
        private byte m_packetOffset2nd;

        /// <summary>
        /// パケット開始文字オフセット(2ndプロトコル)を設定および取得
        /// </summary>
        public byte PacketOffset2nd
        {
            get { return m_packetOffset2nd; }
            set { m_packetOffset2nd = value; }
        }

        /// <summary>
        /// デバイスアドレス有効 (6
        /// </summary>
        private ProtocolDeviEnable m_deviEnable;

        /// <summary>
        /// デバイスアドレス有効を設定および取得
        /// </summary>
        public ProtocolDeviEnable DeviEnable
        {
            get { return m_deviEnable; }
            set { m_deviEnable = value; }
        }

        /// <summary>
        /// デバイスアドレスオフセット (7
        /// </summary>
        private byte m_addressOffset;

        /// <summary>
        /// デバイスアドレスオフセットを設定および取得
        /// </summary>
        public byte AddressOffset
        {
            // The address offset and length are separate bytes; nothing here checks that offset
            // plus length fits inside a packet.
            get { return m_addressOffset; }
            set { m_addressOffset = value; }
        }

        /// <summary>
        /// デバイスアドレス桁数 (8
        /// </summary>
        private byte m_addressLength;

        /// <summary>
        /// デバイスアドレス桁数を設定および取得
        /// </summary>
        public byte AddressLength
        {
            get { return m_addressLength; }
            set { m_addressLength = value; }
        }

        /// <summary>
        /// デバイスアドレスフォーマット (9
        /// </summary>
        private ProtocolFormat m_addressFormat;

        /// <summary>
        /// デバイスアドレスフォーマットを設定および取得
        /// </summary>
        public ProtocolFormat AddressFormat
        {
            // AddressFormat, AddressFormat2nd and CheckFormat share the ProtocolFormat enum, so a
            // value from one can be copied to another without conversion.
            get { return m_addressFormat; }
            set { m_addressFormat = value; }
        }

        /// <summary>
        /// デバイスアドレスオフセット(2ndプロトコル) (27
        /// </summary>
        private byte m_addressOffset2nd;

        /// <summary>
        /// デバイスアドレスオフセット(2ndプロトコル)を設定および取得
        /// </summary>
        public byte AddressOffset2nd
        {
            get { return m_addressOffset2nd; }
            set { m_addressOffset2nd = value; }
        }

        /// <summary>
        /// デバイスアドレス桁数(2ndプロトコル) (28
        /// </summary>
        private byte m_addressLength2nd;

        /// <summary>
        /// デバイスアドレス桁数(2ndプロトコル)を設定および取得
        /// </summary>
        public byte AddressLength2nd
        {
            get { return m_addressLength2nd; }
            set { m_addressLength2nd = value; }
        }

        /// <summary>
        /// デバイスアドレスフォーマット(2ndプロトコル) (29
        /// </summary>
        private ProtocolFormat m_addressFormat2nd;

        /// <summary>
        /// デバイスアドレスフォーマット(2ndプロトコル)を設定および取得
        /// </summary>
        public ProtocolFormat AddressFormat2nd
        {
            get { return m_addressFormat2nd; }
            set { m_addressFormat2nd = value; }
        }

        /// <summary>
        /// 同報アドレス (10
        /// </summary>
        private uint m_bcastAddr;

        /// <summary>
        /// 同報アドレスを設定および取得
        /// </summary>
        public uint BcastAddr
        {
            // A full uint is kept, 0 to 4294967295, wider than the byte fields around it.
            get { return m_bcastAddr; }
            set { m_bcastAddr = value; }
        }

        /// <summary>
        /// チェック方式 (11
        /// </summary>
        private ProtocolMethod m_checkMethod;

        /// <summary>
        /// チェック方式を設定および取得
        /// </summary>
        public ProtocolMethod CheckMethod
        {
            get { return m_checkMethod; }
            set { m_checkMethod = value; }
        }

        /// <summary>
        /// チェックコード種別 (12
        /// </summary>
        private ProtocolCheckCode m_checkCode;

        /// <summary>
        /// チェックコード種別を設定および取得
        /// </summary>
        public ProtocolCheckCode CheckCode
        {
            // Method and code type are two separate enums; no combination between them is checked
            // here.
            get { return m_checkCode; }
            set { m_checkCode = value; }
        }

        /// <summary>
        /// チェックオフセット (13
        /// </summary>
        private int m_checkOffset;

        /// <summary>
        /// チェックオフセットを設定および取得
        /// </summary>
        public int CheckOffset
        {
            // Unlike the other offsets this is a signed int, so negative values such as -2 are
            // stored as given.
            get { return m_checkOffset; }
            set { m_checkOffset = value; }
        }

        /// <summary>
        /// チェック桁数 (14
        /// </summary>
        private byte m_checkLength;

        /// <summary>
        /// チェック桁数を設定および取得
        /// </summary>
        public byte CheckLength
        {
            // Length is a byte, 0 to 255, while its offset is an int; code that adds them gets an
            // int result.
            get { return m_checkLength; }
            set { m_checkLength = value; }
        }

        /// <summary>
        /// チェックフォーマット (15
        /// </summary>
        private ProtocolFormat m_checkFormat;

        /// <summary>
        /// チェックフォーマットを設定および取得
        /// </summary>
        public ProtocolFormat CheckFormat
        {
            // Shares ProtocolFormat with the address formats; a default instance holds that enum's
            // zero value here too.
            get { return m_checkFormat; }
            set { m_checkFormat = value; }
        }
    }
}
