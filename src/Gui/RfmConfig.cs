/*
 * Plain data holders for the tool's settings, each marked with an XmlRoot element name for use
 * with XmlSerializer. Communication keeps a version string and a group of serial-link integers
 * behind matching get and set methods. The three Nodeinfo classes each wrap one public value with
 * a default. Nothing here checks or converts values, so whatever a caller stores is handed back
 * unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace RFModem.Gui
{
	#region config structures

	[XmlRoot("Communication")]
	public class Communication
	{
        private string m_version;

        private int m_moduletype;
        private int m_baudRate;
        private int m_dataBits;
        private int m_parity;
        private int m_stopBits;
        private int m_awt;
        private int m_intfport;
        private int m_flowControl;

        /// <summary>
        /// Starts with an empty version, module type 1 and the other settings at 0. m_awt is not
        /// assigned here, so it keeps the int default of 0, which leaves module type as the only
        /// non-zero value.
        /// </summary>
        public Communication()
        {
            m_version = "";

            m_moduletype = 1;
            m_baudRate = 0;
            m_dataBits = 0;
            m_parity = 0;
            m_stopBits = 0;
            m_intfport = 0;
            m_flowControl = 0;
        }

    	public void setVersion(string str)
    	{
        	m_version = str;
    	}
        public void setModuleType(int type)
        {
            m_moduletype = type;
        }
        /// <summary>
        /// Each int setter stores its argument as given, with no range check, so a negative or
        /// out-of-list value comes back unchanged from the matching getter.
        /// </summary>
        public void setBaudRate(int idx)
        {
            m_baudRate = idx;
        }
        public void setDataBits(int idx)
        {
            m_dataBits = idx;
        }
        public void setParity(int idx)
        {
            m_parity = idx;
        }
        public void setStopBits(int idx)
        {
            m_stopBits = idx;
        }
        public void setAwt(int idx)
        {
            m_awt = idx;
        }
        public void setIntfPort(int idx)
        {
            m_intfport = idx;
        }
        public void setFlowControl(int idx)
        {
            m_flowControl = idx;
        }

        public string getVersion()
        {
            return m_version;
        }
        public int getModuleType()
        {
            return m_moduletype;
        }
        public int getBaudRate()
        {
            return m_baudRate;
        }
        public int getDataBits()
        {
            return m_dataBits;
        }
        public int getParity()
        {
            return m_parity;
        }
        public int getStopBits()
        {
            return m_stopBits;
        }
        public int getAwt()
        {
            return m_awt;
        }
        public int getIntfPort()
        {
            return m_intfport;
        }
        public int getFlowControl() 
        {
            return m_flowControl;
        }

    }

    [XmlRoot("NodeinfoIdOffsetStructure")]
    public class NodeinfoIdOffsetStructure
    {
        /// <summary>
        /// Held as text rather than a number, starting as the empty string.
        /// </summary>
        public string m_idOffset = "";
    }

    [XmlRoot("NodeinfoIdOffsetStructure")]
    public class NodeinfoWhiteningStructure
    {
        /// <summary>
        /// The zero is boxed as a UInt32 and held as ValueType, so reading it back needs an
        /// unboxing cast to uint; casting it straight to int throws InvalidCastException.
        /// </summary>
        public ValueType m_whitening = (ValueType)(UInt32)0;
    }

    [XmlRoot("NodeinfoExtendedGroupStructure")]
    public class NodeinfoExtendedGroupStructure
    {
        public int m_extendedGroup;
        public NodeinfoExtendedGroupStructure()
        {
            // Explicitly 0, which is the same as the int field default.
            m_extendedGroup = 0;
        }
    }
	
	#endregion //config structures

}
