namespace RfModem.Domain.Common
{
    /// <summary>
    /// RF運用情報格納構造体
    /// </summary>
    public struct Wirelessinfo
    {
        /// <summary>
        /// チャネリング
        /// </summary>
        private WirelessinfoChMode m_ChMode;

        /// <summary>
        /// チャネリングを設定および取得
        /// </summary>
        public WirelessinfoChMode ChMode
        {
            // Each setting uses its own enum type, so a channel value cannot be put in a node or
            // group ID field without an explicit cast.
            get { return m_ChMode; }
            set { m_ChMode = value; }
        }

        /// <summary>
        /// 運用モード
        /// </summary>
        private WirelessinfoOpMode m_OpMode;

        /// <summary>
        /// 運用モードを設定および取得
        /// </summary>
        public WirelessinfoOpMode OpMode
        {
            get { return m_OpMode; }
            set { m_OpMode = value; }
        }

        /// <summary>
        /// チャンネル
        /// </summary>
        private WirelessinfoCh m_Ch;

        /// <summary>
        /// チャンネルを設定および取得
        /// </summary>
        public WirelessinfoCh Ch
        {
            get { return m_Ch; }
            set { m_Ch = value; }
        }

        /// <summary>
        /// ノードID
        /// </summary>
        private WirelessinfoNodeId m_NodeId;

        /// <summary>
        /// ノードIDを設定および取得
        /// </summary>
        public WirelessinfoNodeId NodeId
        {
            // Nothing here checks node and group IDs against the channel or operating mode. A
            // default struct holds each enum's zero value.
            get { return m_NodeId; }
            set { m_NodeId = value; }
        }

        /// <summary>
        /// グループID
        /// </summary>
        private WirelessinfoGrpId m_GrpId;

        /// <summary>
        /// グループIDを設定および取得
        /// </summary>
        public WirelessinfoGrpId GrpId
        {
            get { return m_GrpId; }
            set { m_GrpId = value; }
        }
    }
}
