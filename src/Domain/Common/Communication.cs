/*
 * Holds one set of serial-line settings as a value type: baud rate, data bits, the System.IO.Ports
 * Parity, StopBits and Handshake enums, and the Awt and IntfPort integers. Because it is a struct,
 * assigning or passing it copies every field, so a change made to a copy does not reach the
 * original.
 */
using System.IO.Ports;

namespace RfModem.Domain.Common
{
    /// <summary>
    /// 通信設定情報格納構造体
    /// </summary>
    public struct Communication
    {
        /// <summary>
        /// ボーレート
        /// </summary>
        private int m_baudRate;

        /// <summary>
        /// ボーレートを設定および取得
        /// </summary>
        public int BaudRate
        {
            // Returns the stored rate unchanged; the setter below does no range check, so zero or
            // negative values are kept as given.
            get { return m_baudRate; }
            set { m_baudRate = value; }
        }

        /// <summary>
        /// データビット
        /// </summary>
        private int m_dataBits;

        /// <summary>
        /// データビットを設定および取得
        /// </summary>
        public int DataBits
        {
            get { return m_dataBits; }
            set { m_dataBits = value; }
        }

        /// <summary>
        /// パリティ
        /// </summary>
        private Parity m_parity;

        /// <summary>
        /// パリティを設定および取得
        /// </summary>
        public Parity Parity
        {
            get { return m_parity; }
            set { m_parity = value; }
        }

        /// <summary>
        /// ストップビット
        /// </summary>
        private StopBits m_stopBits;

        /// <summary>
        /// ストップビットを設定および取得
        /// </summary>
        public StopBits StopBits
        {
            // A default instance holds StopBits.None, which SerialPort does not accept as a
            // stop-bit setting, so assign a real value before using these settings on a port.
            get { return m_stopBits; }
            set { m_stopBits = value; }
        }

        /// <summary>
        /// Awt
        /// </summary>
        private int m_Awt;

        /// <summary>
        /// Awtを設定および取得
        /// </summary>
        public int Awt
        {
            get { return m_Awt; }
            set { m_Awt = value; }
        }

        private int m_intfport;
        public int IntfPort
        {
            get { return m_intfport; }
            set { m_intfport = value; }
        }

        /// <summary>
        /// フロー制御
        /// </summary>
        private System.IO.Ports.Handshake m_flowControl;

        public System.IO.Ports.Handshake FlowControl
        {
            get { return m_flowControl; }
            set { m_flowControl = value; }
        }
    }
}
