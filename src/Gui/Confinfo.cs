/*
 * Holds two groups of modem settings as plain in-memory objects: a wireless mode group and a DI/DO
 * group. Each class keeps private int fields, seeds them with defaults in its public parameterless
 * constructor, and exposes each field through a get method and a matching set method. The set
 * methods store whatever int they are given, with no range or consistency check, so any bounds
 * must be kept by the caller. The two classes share no state, and their methods can be called in
 * any order.
 */
using System.Xml.Serialization;

namespace RFModem.Gui
{
    // Wireless Mode
    [XmlRoot("Wirelessinfo")]
    public class Wirelessinfo
    {
        private int m_ChMode;
        private int m_OpMode;
        private int m_Ch;
        private int m_NodeId;
        private int m_GrpId;

        /// <summary>
        /// Every new instance starts from these defaults. A settings object that gets no set calls
        /// therefore reports channel mode 1, operation mode 0 and channel 33.
        /// </summary>
        public Wirelessinfo()
        {
            m_ChMode = 1;
            m_OpMode = 0;
            m_Ch = 33;
            m_NodeId = 0; // Default: Node ID = 0
            m_GrpId = 100; // Default: Group ID = 100
        }
        public int getChMode()
        {
            return m_ChMode;
        }

        public int getOpMode()
        {
            return m_OpMode;
        }

        public int getCh()
        {
            return m_Ch;
        }

        public int getNodeId()
        {
            return m_NodeId;
        }

        public int getGrpId()
        {
            return m_GrpId;
        }

        /// <summary>
        /// Each setter overwrites its field directly. The parameter is named idx in every setter,
        /// including those that take a channel or ID rather than an index.
        /// </summary>
        public void setChMode(int idx)
        {
            m_ChMode = idx;
        }

        public void setOpMode(int idx)
        {
            m_OpMode = idx;
        }

        public void setCh(int idx)
        {
            m_Ch = idx;
        }

        public void setNodeId(int idx)
        {
            m_NodeId = idx;
        }

        public void setGrpId(int idx)
        {
            m_GrpId = idx;
        }
    }

    // DI/DO Setting
    [XmlRoot("Didoinfo")]
    public class Didoinfo
    {
        /// <summary>
        /// The bind fields hold the DI each output follows, counted from zero. For example, the
        /// default 0 for DO1 means DI1, and 2 for DO3 means DI3.
        /// </summary>
        private int m_Do1Bind;
        private int m_Do2Bind;
        private int m_Do3Bind;
        /// <summary>
        /// The invert flags are ints rather than bools, and 0 means no invert. The setters accept
        /// other values as well.
        /// </summary>
        private int m_Do1Invert;
        private int m_Do2Invert;
        private int m_Do3Invert;
        private int m_DoOffDelay;
        private int m_DoOnDelay;
        private int m_DoKeepTime;
        private int m_DoKeepSig;
        private int m_DoDiDelay;

        public Didoinfo() 
        {
            m_Do1Bind = 0;     // Linked with DI1
            m_Do2Bind = 1;     // Linked with DI2
            m_Do3Bind = 2;     // Linked with DI3
            m_Do1Invert = 0;   // DO1 No invert
            m_Do2Invert = 0;   // DO2 No invert
            m_Do3Invert = 0;   // DO3 No invert
            m_DoOffDelay = 0;  // OFF Delay = 0s
            m_DoOnDelay = 0;   // ON Delay = 0s
            m_DoKeepTime = 0;  // DO KEEP TIME = 0
            m_DoKeepSig = 0;   // DO KEEP SIGNAL = 0
            m_DoDiDelay = 0;   // DI-DELAY = 0s
        }

        public int getDo1Bind()
        {
            return m_Do1Bind;
        }

        public int getDo2Bind()
        {
            return m_Do2Bind;
        }

        public int getDo3Bind()
        {
            return m_Do3Bind;
        }

        public int getDo1Invert()
        {
            return m_Do1Invert;
        }

        public int getDo2Invert()
        {
            return m_Do2Invert;
        }

        public int getDo3Invert()
        {
            return m_Do3Invert;
        }

        /// <summary>
        /// Getter names do not always mirror the setters. getOffDelay pairs with setDoOffDelay,
        /// getOnDelay pairs with setDoOnDelay, and getDiDelay reads m_DoDiDelay, which setDiDelay
        /// writes.
        /// </summary>
        public int getOffDelay()
        {
            return m_DoOffDelay;
        }

        public int getOnDelay()
        {
            return m_DoOnDelay;
        }

        public int getDiDelay()
        {
            return m_DoDiDelay;
        }

        public int getDoKeepTime()
        {
            return m_DoKeepTime;
        }

        /// <summary>
        /// Pairs with setDoKeepSignal. Both use m_DoKeepSig, which is kept separate from the keep
        /// time in m_DoKeepTime.
        /// </summary>
        public int getDoKeepSignal()
        {
            return m_DoKeepSig;
        }

        public void setDo1Bind(int idx)
        {
            m_Do1Bind = idx;
        }

        public void setDo2Bind(int idx)
        {
            m_Do2Bind = idx;
        }

        public void setDo3Bind(int idx)
        {
            m_Do3Bind = idx;
        }

        public void setDo1Invert(int idx)
        {
            m_Do1Invert = idx;
        }

        public void setDo2Invert(int idx)
        {
            m_Do2Invert = idx;
        }

        public void setDo3Invert(int idx)
        {
            m_Do3Invert = idx;
        }

        public void setDoOffDelay(int idx)
        {
            m_DoOffDelay = idx;
        }

        public void setDoOnDelay(int idx)
        {
            m_DoOnDelay = idx;
        }

        public void setDiDelay(int idx)
        {
            m_DoDiDelay = idx;
        }

        public void setDoKeepTime(int idx)
        {
            m_DoKeepTime = idx;
        }

        public void setDoKeepSignal(int idx)
        {
            m_DoKeepSig = idx;
        }
    }
}
