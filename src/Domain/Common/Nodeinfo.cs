/*
 * Holds a node's management settings as one value type: two text fields for software name and
 * version, an ID send offset, enum switches and modes for automatic parameter sync, extended
 * group, AES encryption and whitening, sixteen 32-bit AES key words, and eight 32-bit words for
 * the separate encryption setting. Each property passes straight through to its private field with
 * no validation, so rules about which combinations are valid are not enforced here. Being a
 * struct, every assignment copies all the fields, key words included.
 */
namespace RfModem.Domain.Common
{
    /// <summary>
    /// 基本管理情報格納構造体
    /// </summary>
    public struct Nodeinfo
    {
        /// <summary>
        /// SoftwareName
        /// </summary>
        private string m_softwareName;

        /// <summary>
        /// SoftwareNameを設定および取得
        /// </summary>
        public string SoftwareName
        {
            // Returns the stored reference; in a default instance this is null, since a struct's
            // string fields start out null, so check before using string members.
            get { return m_softwareName; }
            // Any string, including null, is stored without trimming or length checks.
            set { m_softwareName = value; }
        }

        /// <summary>
        /// SoftwareVersion
        /// </summary>
        private string m_softwareVersion;

        /// <summary>
        /// SoftwareVersionを設定および取得
        /// </summary>
        public string SoftwareVersion
        {
            // Like SoftwareName, this is null until assigned; the text is stored as given, with no
            // parsing into version parts.
            get { return m_softwareVersion; }
            set { m_softwareVersion = value; }
        }

        /// <summary>
        /// ID送信オフセット
        /// </summary>
        private uint m_idOffset;

        /// <summary>
        /// ID送信オフセット設定を設定および取得
        /// </summary>
        public uint IdOffset
        {
            // The full uint range, 0 to 4294967295, is accepted; no offset limit is enforced in
            // this struct.
            get { return m_idOffset; }
            set { m_idOffset = value; }
        }

        /// <summary>
        /// ①自動パラ同期ON/OFF
        /// </summary>
        private NodeinfoAutoParamSyncEnable m_autoParamSyncEnable;

        /// <summary>
        /// ①自動パラ同期ON/OFF設定を設定および取得
        /// </summary>
        public NodeinfoAutoParamSyncEnable AutoParamSyncEnable
        {
            // Enum properties such as this one store whatever value they are given; C# allows an
            // integer cast to the enum type even when no named member matches, and the setter does
            // not reject it.
            get { return m_autoParamSyncEnable; }
            set { m_autoParamSyncEnable = value; }
        }

        /// <summary>
        /// ②拡張グループ
        /// </summary>
        private NodeinfoExtendedGroup m_extendedGroup;

        /// <summary>
        /// ②拡張グループ設定を設定および取得
        /// </summary>
        public NodeinfoExtendedGroup ExtendedGroup
        {
            // As with the other enum settings, a default instance holds the enum's zero value,
            // whichever member that is.
            get { return m_extendedGroup; }
            set { m_extendedGroup = value; }
        }

        /// <summary>
        /// ③AES暗号化ON/OFF
        /// </summary>
        private NodeinfoAESEncryptEnable m_aesEncryptEnable;

        /// <summary>
        /// ③AES暗号化ON/OFF設定を設定および取得
        /// </summary>
        public NodeinfoAESEncryptEnable AESEncryptEnable
        {
            // This switch and the key words below are independent fields: turning it off here does
            // not clear or change AESEncryptKey1 through AESEncryptKey16.
            get { return m_aesEncryptEnable; }
            set { m_aesEncryptEnable = value; }
        }

        /// <summary>
        /// ④AES暗号化方式
        /// </summary>
        private NodeinfoAESEncryptType m_aesEncryptType;

        /// <summary>
        /// ④AES暗号化方式設定を設定および取得
        /// </summary>
        public NodeinfoAESEncryptType AESEncryptType
        {
            // Stored apart from the key words; changing the type does not resize or rewrite any
            // key field.
            get { return m_aesEncryptType; }
            set { m_aesEncryptType = value; }
        }

        /// <summary>
        /// ⑤AES暗号化キー設定方式
        /// </summary>
        private NodeinfoAESEncryptKeySetting m_aesEncryptKeySetting;

        /// <summary>
        /// ⑤AES暗号化キー設定方式設定を設定および取得
        /// </summary>
        public NodeinfoAESEncryptKeySetting AESEncryptKeySetting
        {
            // Like the other enums, this one has no validation, and the struct does not link the
            // chosen key-setting method to the key words below.
            get { return m_aesEncryptKeySetting; }
            set { m_aesEncryptKeySetting = value; }
        }

        /// <summary>
        /// ⑥AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey1;

        /// <summary>
        /// ⑥AES暗号化キーを設定および取得
        /// </summary>
        public uint AESEncryptKey1
        {
            // The AES key is kept as sixteen separate uint properties, AESEncryptKey1 to
            // AESEncryptKey16, rather than an array, so code that reads or writes the whole key
            // must name each property in turn; together they hold 16 × 4 = 64 bytes.
            get { return m_aesEncryptKey1; }
            // Each setter replaces the full 32-bit word with no masking, so all four bytes of the
            // value are kept.
            set { m_aesEncryptKey1 = value; }
        }

        /// <summary>
        /// ⑦AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey2;
        /// <summary>
        /// ⑦AES暗号化キーを設定および取得
        /// </summary>
        public uint AESEncryptKey2
        {
            // The numbered labels in the doc comments run five ahead of the property suffix:
            // AESEncryptKey2 carries ⑦, and AESEncryptKey16 carries (21).
            get { return m_aesEncryptKey2; }
            set { m_aesEncryptKey2 = value; }
        }

        /// <summary>
        /// ⑧AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey3;

        /// <summary>
        /// ⑧AES暗号化キーを設定および取得
        /// </summary>
        public uint AESEncryptKey3
        {
            get { return m_aesEncryptKey3; }
            set { m_aesEncryptKey3 = value; }
        }

        /// <summary>
        /// ⑨AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey4;
        /// <summary>
        /// ⑨AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey4
        {
            // The getter returns a copy of the word; changing the returned uint has no effect on
            // the stored key.
            get { return m_aesEncryptKey4; }
            set { m_aesEncryptKey4 = value; }
        }

        /// <summary>
        /// ⑩AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey5;
        /// <summary>
        /// ⑩AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey5
        {
            get { return m_aesEncryptKey5; }
            set { m_aesEncryptKey5 = value; }
        }

        /// <summary>
        /// ⑪AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey6;
        /// <summary>
        /// ⑪AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey6
        {
            get { return m_aesEncryptKey6; }
            set { m_aesEncryptKey6 = value; }
        }

        /// <summary>
        /// ⑫AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey7;
        /// <summary>
        /// ⑫AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey7
        {
            get { return m_aesEncryptKey7; }
            set { m_aesEncryptKey7 = value; }
        }

        /// <summary>
        /// ⑬AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey8;
        /// <summary>
        /// ⑬AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey8
        {
            get { return m_aesEncryptKey8; }
            set { m_aesEncryptKey8 = value; }
        }

        /// <summary>
        /// ⑭AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey9;
        /// <summary>
        /// ⑭AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey9
        {
            get { return m_aesEncryptKey9; }
            set { m_aesEncryptKey9 = value; }
        }

        /// <summary>
        /// ⑮AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey10;
        /// <summary>
        /// ⑮AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey10
        {
            get { return m_aesEncryptKey10; }
            set { m_aesEncryptKey10 = value; }
        }

        /// <summary>
        /// ⑯AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey11;
        /// <summary>
        /// ⑯AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey11
        {
            get { return m_aesEncryptKey11; }
            set { m_aesEncryptKey11 = value; }
        }

        /// <summary>
        /// ⑰AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey12;
        /// <summary>
        /// ⑰AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey12
        {
            get { return m_aesEncryptKey12; }
            set { m_aesEncryptKey12 = value; }
        }

        /// <summary>
        /// ⑱AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey13;
        /// <summary>
        /// ⑱AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey13
        {
            get { return m_aesEncryptKey13; }
            set { m_aesEncryptKey13 = value; }
        }

        
        /// <summary>
        /// ⑲AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey14;
        /// <summary>
        /// ⑲AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey14
        {
            get { return m_aesEncryptKey14; }
            set { m_aesEncryptKey14 = value; }
        }

        /// <summary>
        /// ⑳AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey15;
        /// <summary>
        /// ⑳AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey15
        {
            get { return m_aesEncryptKey15; }
            set { m_aesEncryptKey15 = value; }
        }

        /// <summary>
        /// (21)AES暗号化キー
        /// </summary>
        private uint m_aesEncryptKey16;
        /// <summary>
        /// (21)AES暗号化キー1を設定および取得
        /// </summary>
        public uint AESEncryptKey16
        {
            // AESEncryptKey16 is the last AES word; the next field starts the separate encryption
            // setting, which has its own key properties.
            get { return m_aesEncryptKey16; }
            set { m_aesEncryptKey16 = value; }
        }

        /// <summary>
        /// (22)暗号化ON/OFF
        /// </summary>
        private NodeinfoEncryptEnable m_encryptEnable;

        /// <summary>
        /// (22)暗号化ON/OFF設定を設定および取得
        /// </summary>
        public NodeinfoEncryptEnable EncryptEnable
        {
            // Independent of AESEncryptEnable above; each switch is its own field, and setting one
            // does not change the other.
            get { return m_encryptEnable; }
            set { m_encryptEnable = value; }
        }

        /// <summary>
        /// (23)暗号化キー
        /// </summary>
        private uint m_encryptKey1;

        /// <summary>
        /// (23)暗号化キーを設定および取得
        /// </summary>
        public uint EncryptKey1
        {
            // The second key set has eight uint words, EncryptKey1 to EncryptKey8, 32 bytes in
            // all, stored apart from the sixteen AES words.
            get { return m_encryptKey1; }
            set { m_encryptKey1 = value; }
        }

        /// <summary>
        /// (24)暗号化キー
        /// </summary>
        private uint m_encryptKey2;
        /// <summary>
        /// (24)暗号化キー1を設定および取得
        /// </summary>
        public uint EncryptKey2
        {
            // Here the doc-comment labels run 22 ahead of the suffix: EncryptKey2 carries (24),
            // and EncryptKey8 carries (30).
            get { return m_encryptKey2; }
            set { m_encryptKey2 = value; }
        }

        /// <summary>
        /// (25)暗号化キー
        /// </summary>
        private uint m_encryptKey3;
        /// <summary>
        /// (25)暗号化キー1を設定および取得
        /// </summary>
        public uint EncryptKey3
        {
            get { return m_encryptKey3; }
            set { m_encryptKey3 = value; }
        }

        /// <summary>
        /// (26)暗号化キー
        /// </summary>
        private uint m_encryptKey4;
        /// <summary>
        /// (26)暗号化キー1を設定および取得
        /// </summary>
        public uint EncryptKey4
        {
            get { return m_encryptKey4; }
            set { m_encryptKey4 = value; }
        }

        /// <summary>
        /// (27)暗号化キー
        /// </summary>
        private uint m_encryptKey5;
        /// <summary>
        /// (27)暗号化キー1を設定および取得
        /// </summary>
        public uint EncryptKey5
        {
            get { return m_encryptKey5; }
            set { m_encryptKey5 = value; }
        }

        /// <summary>
        /// (28)暗号化キー
        /// </summary>
        private uint m_encryptKey6;
        /// <summary>
        /// (28)暗号化キー1を設定および取得
        /// </summary>
        public uint EncryptKey6
        {
            get { return m_encryptKey6; }
            set { m_encryptKey6 = value; }
        }

        /// <summary>
        /// (29)暗号化キー
        /// </summary>
        private uint m_encryptKey7;
        /// <summary>
        /// (29)暗号化キー1を設定および取得
        /// </summary>
        public uint EncryptKey7
        {
            // Values are stored with no range check, so any value from 0 to 0xFFFFFFFF is kept as
            // given.
            get { return m_encryptKey7; }
            set { m_encryptKey7 = value; }
        }

        /// <summary>
        /// (30)暗号化キー
        /// </summary>
        private uint m_encryptKey8;
        /// <summary>
        /// (30)暗号化キー1を設定および取得
        /// </summary>
        public uint EncryptKey8
        {
            // EncryptKey8 is the last word of this set; there is no count field, so the set size
            // is fixed at eight by the properties themselves.
            get { return m_encryptKey8; }
            set { m_encryptKey8 = value; }
        }

        /// <summary>
        /// (31)ホワイトニングON/OFF
        /// </summary>
        private NodeinfoWhiteningEnable	m_whiteningEnable;

        /// <summary>
        /// (31)ホワイトニングON/OFF設定を設定および取得
        /// </summary>
        public NodeinfoWhiteningEnable WhiteningEnable
        {
            // Whitening is the last setting in the struct; a default instance holds the enum's
            // zero value.
            get { return m_whiteningEnable; }
            set { m_whiteningEnable = value; }
        }
    }
}
