namespace RfModem.Domain.Common
{
    /// <summary>
    /// DI-DO連動機能情報格納構造体
    /// </summary>
    public struct Didoinfo
    {
        /// <summary>
        /// DO-1連動
        /// </summary>
        private DidoinfoDoBind m_Do1Bind;

        /// <summary>
        /// DO-1連動を設定および取得
        /// </summary>
        public DidoinfoDoBind Do1Bind
        {
            // DO-1, DO-2 and DO-3 share the bind and invert enum types, so all three outputs
            // accept the same set of values.
            get { return m_Do1Bind; }
            set { m_Do1Bind = value; }
        }

        /// <summary>
        /// DO-2連動
        /// </summary>
        private DidoinfoDoBind m_Do2Bind;

        /// <summary>
        /// DO-2連動を設定および取得
        /// </summary>
        public DidoinfoDoBind Do2Bind
        {
            get { return m_Do2Bind; }
            set { m_Do2Bind = value; }
        }

        /// <summary>
        /// DO-3連動
        /// </summary>
        private DidoinfoDoBind m_Do3Bind;

        /// <summary>
        /// DO-3連動を設定および取得
        /// </summary>
        public DidoinfoDoBind Do3Bind
        {
            get { return m_Do3Bind; }
            set { m_Do3Bind = value; }
        }

        
        /// <summary>
        /// DO-1極性制御
        /// </summary>
        private DidoinfoDoInvert m_Do1Invert;

        /// <summary>
        /// DO-1極性制御を設定および取得
        /// </summary>
        public DidoinfoDoInvert Do1Invert
        {
            get { return m_Do1Invert; }
            set { m_Do1Invert = value; }
        }

        /// <summary>
        /// DO-2極性制御
        /// </summary>
        private DidoinfoDoInvert m_Do2Invert;

        /// <summary>
        /// DO-2極性制御を設定および取得
        /// </summary>
        public DidoinfoDoInvert Do2Invert
        {
            get { return m_Do2Invert; }
            set { m_Do2Invert = value; }
        }

        /// <summary>
        /// DO-3極性制御
        /// </summary>
        private DidoinfoDoInvert m_Do3Invert;

        /// <summary>
        /// DO-3極性制御を設定および取得
        /// </summary>
        public DidoinfoDoInvert Do3Invert
        {
            get { return m_Do3Invert; }
            set { m_Do3Invert = value; }
        }

        /// <summary>
        /// DOホールド解除時間
        /// </summary>
        private DidoinfoDoOffDelay m_DoOffDelay;

        /// <summary>
        /// DOホールド解除時間を設定および取得
        /// </summary>
        public DidoinfoDoOffDelay DoOffDelay
        {
            // The off delay, on delay and keep time are separate enum types, so one cannot be
            // assigned to another without a cast.
            get { return m_DoOffDelay; }
            set { m_DoOffDelay = value; }
        }

        /// <summary>
        /// DO出力ホールド時間
        /// </summary>
        private DidoinfoDoOnDelay m_DoOnDelay;

        /// <summary>
        /// DO出力ホールド時間を設定および取得
        /// </summary>
        public DidoinfoDoOnDelay DoOnDelay
        {
            get { return m_DoOnDelay; }
            set { m_DoOnDelay = value; }
        }

        /// <summary>
        /// D0ホールド自動解除時間
        /// </summary>
        private DidoinfoDoKeepTime m_DoKeepTime;

        /// <summary>
        /// DOホールド自動解除時間を設定および取得
        /// </summary>
        public DidoinfoDoKeepTime DoKeepTime
        {
            get { return m_DoKeepTime; }
            set { m_DoKeepTime = value; }
        }

        /// <summary>
        /// 保持信号
        /// </summary>
        private DidoinfoDoKeepSignal m_DoKeepSig;

        /// <summary>
        /// 保持信号を設定および取得
        /// </summary>
        public DidoinfoDoKeepSignal DoKeepSignal
        {
            // The property DoKeepSignal is backed by the field m_DoKeepSig. Search for both names
            // when renaming.
            get { return m_DoKeepSig; }
            set { m_DoKeepSig = value; }
        }
        
        /// <summary>
        /// DI状態遅延時間
        /// </summary>
        private DidoinfoDiDelay m_DiDelay;

        /// <summary>
        /// DI状態遅延時間を設定および取得
        /// </summary>
        public DidoinfoDiDelay DiDelay
        {
            get { return m_DiDelay; }
            set { m_DiDelay = value; }
        }
    }
}
