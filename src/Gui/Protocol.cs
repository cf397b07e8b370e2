/*
 * Holds packet-framing, destination-address and consistency-check settings in three
 * XML-serializable classes. Protocol is the single owner that builds all three and exposes one
 * setter and one getter per field. The P-prefixed methods, plus the through-mode, silent-char and
 * fmt2 accessors, target the packet structure; S methods target the destination address, C methods
 * target the consistency check, and the 2nd variants hold a second set of values. All accessors
 * store and return values unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace RFModem.Gui
{
    #region Protocol Data Structure XML Serialzie
    /// <summary>
    /// Has no constructor. Start code, end code and offset begin as "" through their initializers,
    /// while the silent char and the three 2nd strings begin as null and the two ints as 0.
    /// </summary>
    [XmlRoot("ProtocolPacketStructure")]
    public class ProtocolPacketStructure
    {
        public int m_throughMode;
        public String m_startCode = "";                 // StartCode
        public String m_silentChar;             // SilentChar
        /// <summary>
        /// Kept as an int rather than a bool, so any int is accepted and getFmt2Enable returns it
        /// unchanged.
        /// </summary>
        public int m_fmt2Enable;
        public String m_startCode2nd;           // StartCode two
        public String m_endCode = "";                   // EndCode
        public String m_endCode2nd;             // EndCode two
        public String m_offset = "";            // Offset
        public String m_offset2nd;              // Offset two
    }

    [XmlRoot("ProtocolDestinationAddress")]
    public class ProtocolDestinationAddress
    {
        public int m_deviEnable;
        public String m_offset;                 // Offset
        public String m_length;                 // Length
        public int m_format;                    // format
        public String m_offset2nd;              // Offset two
        public String m_length2nd;              // Length two
        public int m_format2nd;                 // format two
        public String m_bcastAddr;              // Bcast Addr

        /// <summary>
        /// Only the first offset, length and format get explicit defaults. The 2nd offset, 2nd
        /// length and broadcast address stay null, so their getters return null until set, while
        /// m_deviEnable and m_format2nd start at 0.
        /// </summary>
        public ProtocolDestinationAddress()
        {
            m_offset = "";
            m_length = "";
            m_format = 0;
        }
    }

    [XmlRoot("ProtocolConsistencyCheck")]
    public class ProtocolConsistencyCheck
    {
        public int m_method;
        public Boolean m_startCodeCheck;
        public String m_offset;                 // Offset
        public String m_length;                 // Length
        public int m_format;                    // format

        /// <summary>
        /// Unlike the other two classes, every field here gets a default, so no consistency-check
        /// getter returns null before a setter runs.
        /// </summary>
        public ProtocolConsistencyCheck()
        {
            m_method = 0;
            m_startCodeCheck = false;
            m_offset = "";
            m_length = "";
            m_format = 0;
        }
    }

    [XmlRoot("Protocol")]
    public class Protocol
    {
        /// <summary>
        /// One instance of each settings class; these fields are private, so the methods below are
        /// the only way outside code reaches the values.
        /// </summary>
        ProtocolPacketStructure m_packetStructure;
        ProtocolDestinationAddress m_destinationAddress;
        ProtocolConsistencyCheck m_consistencyCheck;

        /// <summary>
        /// All three are built here because every accessor dereferences them without a null check.
        /// </summary>
        public Protocol()
        {
            m_packetStructure = new ProtocolPacketStructure();
            m_destinationAddress = new ProtocolDestinationAddress();
            m_consistencyCheck = new ProtocolConsistencyCheck();
        }

        #region Set Function
        public void setThroughMode(int mode)
        {
            m_packetStructure.m_throughMode = mode;
        }

        public void setSilentChar(String str)
        {
            m_packetStructure.m_silentChar = str;
        }

        public void setFmt2Enable(int mode)
        {
            m_packetStructure.m_fmt2Enable = mode;
        }

        /// <summary>
        /// Start code, end code and offset are kept as strings exactly as passed; this class
        /// performs no conversion to bytes or numbers.
        /// </summary>
        public void setPStartCode(String str)
        {
            m_packetStructure.m_startCode = str;
        }

        public void setPEndCode(String str)
        {
            m_packetStructure.m_endCode = str;
        }

        public void setPOffset(String str)
        {
            m_packetStructure.m_offset = str;
        }

        // Second function
        public void setPStartCode2nd(String str)
        {
            // The 2nd start code starts as null, not "" like the first start code, so
            // getPStartCode2nd returns null until this runs.
            m_packetStructure.m_startCode2nd = str;
        }

        public void setPEndCode2nd(String str)
        {
            m_packetStructure.m_endCode2nd = str;
        }

        public void setPOffset2nd(String str)
        {
            m_packetStructure.m_offset2nd = str;
        }

        // Get Function
        public int getThroughMode()
        {
            return m_packetStructure.m_throughMode;
        }

        public String getSilentChar()
        {
            return m_packetStructure.m_silentChar;
        }

        public int getFmt2Enable()
        {
            return m_packetStructure.m_fmt2Enable;
        }

        public String getPStartCode()
        {
            return m_packetStructure.m_startCode;
        }

        public String getPEndCode()
        {
            return m_packetStructure.m_endCode;
        }

        public String getPOffset()
        {
            return m_packetStructure.m_offset;
        }

        // Second function
        public String getPStartCode2nd()
        {
            // Returns null if setPStartCode2nd was never called, unlike getPStartCode, which
            // returns "" by default.
            return m_packetStructure.m_startCode2nd;
        }

        public String getPEndCode2nd()
        {
            return m_packetStructure.m_endCode2nd;
        }

        public String getPOffset2nd()
        {
            return m_packetStructure.m_offset2nd;
        }

        public void setDeviEnable(int mode)
        {
            m_destinationAddress.m_deviEnable = mode;
        }

        public void setSOffset(String str)
        {
            m_destinationAddress.m_offset = str;
        }

        public void setSLength(String str)
        {
            m_destinationAddress.m_length = str;
        }

        /// <summary>
        /// Format is an int index, while offset and length stay strings. For example, setSForm(2)
        /// makes getSForm return 2, with no lookup involved.
        /// </summary>
        public void setSForm(int idx)
        {
            m_destinationAddress.m_format = idx;
        }

        public void setSOffset2nd(String str)
        {
            m_destinationAddress.m_offset2nd = str;
        }

        public void setSLength2nd(String str)
        {
            m_destinationAddress.m_length2nd = str;
        }

        public void setSForm2nd(int idx)
        {
            m_destinationAddress.m_format2nd = idx;
        }

        public void setBcastAddr(String str)
        {
            // Stored alongside both destination offset/length/format sets in the same
            // ProtocolDestinationAddress object.
            m_destinationAddress.m_bcastAddr = str;
        }

        public int getDeviEnable()
        {
            return m_destinationAddress.m_deviEnable;
        }

        public String getSOffset()
        {
            return m_destinationAddress.m_offset;
        }

        public String getSLength()
        {
            return m_destinationAddress.m_length;
        }

        public int getSForm()
        {
            return m_destinationAddress.m_format;
        }

        public String getSOffset2nd()
        {
            return m_destinationAddress.m_offset2nd;
        }

        public String getSLength2nd()
        {
            return m_destinationAddress.m_length2nd;
        }

        public int getSForm2nd()
        {
            return m_destinationAddress.m_format2nd;
        }

        public String getBcastAddr()
        {
            return m_destinationAddress.m_bcastAddr;
        }

        public void setCCheck(int idx)
        {
            // The check method is an int index that defaults to 0 from the
            // ProtocolConsistencyCheck constructor.
            m_consistencyCheck.m_method = idx;
        }

        /// <summary>
        /// MarshalAs(U1) only matters when this call crosses into unmanaged code, where the bool
        /// travels as a single byte instead of the default four-byte form. Managed callers see an
        /// ordinary bool.
        /// </summary>
        public void setCStartCode([MarshalAs(UnmanagedType.U1)]Boolean chk)
        {
            m_consistencyCheck.m_startCodeCheck = chk;
        }

        public void setCOffset(String str)
        {
            // The consistency-check offset, length and format mirror the destination-address ones
            // but live in a separate object, so setting one group leaves the other unchanged.
            m_consistencyCheck.m_offset = str;
        }

        public void setCLength(String str)
        {
            m_consistencyCheck.m_length = str;
        }

        public void setCForm(int idx)
        {
            m_consistencyCheck.m_format = idx;
        }

        public int getCCheck()
        {
            return m_consistencyCheck.m_method;
        }

        /// <summary>
        /// Applies the same one-byte marshaling to the return value, matching setCStartCode's
        /// parameter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean getCStartCode()
        {
            return m_consistencyCheck.m_startCodeCheck;
        }

        public String getCOffset()
        {
            return m_consistencyCheck.m_offset;
        }

        public String getCLength()
        {
            return m_consistencyCheck.m_length;
        }

        public int getCForm()
        {
            // Returns the stored format index unchanged, 0 until setCForm is called.
            return m_consistencyCheck.m_format;
        }

        #endregion Set Function        
    }
    #endregion Protocol Data Structure XML Serialzie
}
