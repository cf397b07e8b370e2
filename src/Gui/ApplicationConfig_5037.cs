/*
 * Holds one device's settings as an XML-serializable record whose public fields are the stored
 * values, while private helper objects hold the live values from the panels. A caller hands those
 * helpers in through setConfigInst. setConfigData then copies the communication, node, wireless
 * and DIDO values out of them and stamps the model and file-version strings before the record is
 * written. After a file is read back, checkSettingToolData confirms the model string and
 * checkConfigData range-checks the fields, stopping at the first bad value. Each failure can show
 * an error box whose text comes from the string table.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RFModem.Gui
{
    /// <summary>
    /// XmlSerializer writes each public field as a child element under its XmlElement name. The
    /// private helper objects further down are never written or read, so they keep whatever
    /// instances the object already holds.
    /// </summary>
    [XmlRoot("ApplicationConfig_5037")]
    public class ApplicationConfig_5037
    {
        /// <summary>
        /// XmlSerializer calls this parameterless constructor before it fills fields from a file,
        /// so these values are the defaults for any element a file lacks. For example, a file
        /// without EXTENDEDGROUP leaves m_extendedGroup at 1. Fields not set here (version, file
        /// version, wireless and DIDO integers) start as null or 0.
        /// </summary>
        public ApplicationConfig_5037()
        {
            m_st = new StringTable();
            m_target = 0;
            m_tabSelect = 0;
            m_baudrate = 0;
            m_databits = 0;
            m_parity = 0;
            m_stopbits = 0;
            m_intfport = 0;
            m_awt = 0;
            m_flowctrl = 0;
            // AES enable and type start at 1 because checkConfigData accepts only 1 or 2 for them;
            // a default of 0 would fail as soon as the AES checks run.
            m_extendedGroup = 1;
            m_aesEncryptEnable = 1;
            m_aesEncryptType = 1;

            // Keys start as empty strings rather than null, so the empty-string comparisons in
            // checkConfigData can run on them. An empty key is rejected in any slot the key check
            // requires.
            m_aesEncryptKey1 = "";
            m_aesEncryptKey2 = "";
            m_aesEncryptKey3 = "";
            m_aesEncryptKey4 = "";
            m_aesEncryptKey5 = "";
            m_aesEncryptKey6 = "";
            m_aesEncryptKey7 = "";
            m_aesEncryptKey8 = "";
            m_aesEncryptKey9 = "";
            m_aesEncryptKey10 = "";
            m_aesEncryptKey11 = "";
            m_aesEncryptKey12 = "";
            m_aesEncryptKey13 = "";
            m_aesEncryptKey14 = "";
            m_aesEncryptKey15 = "";
            m_aesEncryptKey16 = "";
            m_model = "";

            // Fresh helper instances mean setConfigData and checkConfigData have objects to call
            // even if setConfigInst is never used; setConfigInst replaces four of them.
            m_com = new Communication();
            m_node = new Nodeinfo();
            m_prot = new Protocol();
            m_wireless = new Wirelessinfo();
            m_dido = new Didoinfo();
            m_range = new NumRange();
        }

        /// <summary>
        /// The stored version is handed to ErrCheck at the start of checkConfigData; setConfigData
        /// overwrites it with the value from the communication object.
        /// </summary>
        public void setVersion(string str)
        {
            m_version = str;
        }
        public string getVersion()
        {
            return m_version;
        }

        /// <summary>
        /// setConfigData does not fill this field, yet checkConfigData fails unless it is 0 or 1,
        /// so it must be set directly or come from a file.
        /// </summary>
        public void setTarget(int idx)//store com/setting
        {
            m_target = idx;
        }
        public int getTarget()
        {
            return m_target;
        }

        /// <summary>
        /// checkConfigData accepts only 0 to 3 here; any other tab index makes the whole check
        /// return false without a message.
        /// </summary>
        public void setTabSelect(int idx)//store configuration tab information
        {
            m_tabSelect = idx;
        }
        public int getTabSelect()
        {
            return m_tabSelect;
        }

        /// <summary>
        /// setConfigData later overwrites the model with its fixed string, so a name set here lasts
        /// only until that call; checkSettingToolData compares this field.
        /// </summary>
        public void setModelName(string str)
        {
            m_model = str;
        }

        /// <summary>
        /// The objects are stored by reference, not copied, so setConfigData reads whatever values
        /// they hold when it runs. The protocol, range and string-table helpers stay as the
        /// constructor made them.
        /// </summary>
        public void setConfigInst(Communication com , Nodeinfo node , Wirelessinfo wireless , Didoinfo dido)
        {
            m_com = com;
            m_node = node;
            m_wireless = wireless;
            m_dido = dido;
        }

        //use XML element label to record parameter
        [XmlElement("VERSION")]
        public string m_version;
        /// <summary>
        /// Read by checkConfigData as the first gate: 0 or 1 passes, anything else returns false at
        /// once.
        /// </summary>
        [XmlElement("TARGET")]
        public int m_target;

        [XmlElement("TABSELECT")]//tab information
        public int m_tabSelect;

        /// <summary>
        /// The serial values are stored as integers that checkConfigData bounds: baud rate 0 to 7,
        /// data bits 0 to 1, parity 0 to 2, stop bits 0 to 1.
        /// </summary>
        [XmlElement("BAUDRATE")]//put com group to serial
        public int m_baudrate;
        [XmlElement("DATABITS")]
        public int m_databits;
        [XmlElement("PARITY")]
        public int m_parity;
        [XmlElement("STOPBITS")]
        public int m_stopbits;
        /// <summary>
        /// AWT must lie in 0 to 25, interface port in 0 to 1 and flow control in 0 to 2 for
        /// checkConfigData to pass.
        /// </summary>
        [XmlElement("AWT")]
        public int m_awt;
        [XmlElement("INTFPORT")]
        public int m_intfport;
        [XmlElement("FLOWCTRL")]
        public int m_flowctrl;

        /// <summary>
        /// Enable and type are checked only when checkConfigData is called with aesEnFlg true, and
        /// then both must be 1 or 2.
        /// </summary>
        [XmlElement("EXTENDEDGROUP")]//put node group to its field
        public int m_extendedGroup;
        [XmlElement("AESENCRYPTENABLE")]
        public int m_aesEncryptEnable;
        [XmlElement("ENCRYPTTYPE")]
        public int m_aesEncryptType;
        /// <summary>
        /// Keep time passes at exactly 0 or anywhere in 30 to 3600; keep signal must be 0 or 1.
        /// </summary>
        [XmlElement("KEEP")]
        public int m_DoKeepTime;
        [XmlElement("KEEPSIGNAL")]
        public int m_DoKeepSig;
        /// <summary>
        /// Each bind value must be 0 to 2 and each contact value 0 to 1; the three outputs share
        /// one message per kind.
        /// </summary>
        [XmlElement("BINDDO1")]
        public int m_Do1Bind;
        [XmlElement("BINDDO2")]
        public int m_Do2Bind;
        [XmlElement("BINDDO3")]
        public int m_Do3Bind;
        [XmlElement("CONTACTDO1")]
        public int m_Do1Invert;
        [XmlElement("CONTACTDO2")]
        public int m_Do2Invert;
        [XmlElement("CONTACTDO3")]
        public int m_Do3Invert;
        /// <summary>
        /// Off and on delays are bounded to 0 to 1200 and the DI delay to 0 to 100.
        /// </summary>
        [XmlElement("OFFDELAY")]
        public int m_DoOffDelay;
        [XmlElement("ONDELAY")]
        public int m_DoOnDelay;
        [XmlElement("DIDELAY")]
        public int m_DoDiDelay;

        /// <summary>
        /// The accepted channel range depends on CHMODE and OPMODE together, as laid out in
        /// checkConfigData; node ID must be 0 to 99 and group ID 0 to 65534.
        /// </summary>
        [XmlElement("CH")]//put Master/Slave group to wireless
        public int m_Ch;
        [XmlElement("GRPID")]
        public int m_GrpId;
        [XmlElement("NODEID")]
        public int m_NodeId;
        [XmlElement("CHMODE")]
        public int m_ChMode;
        [XmlElement("OPMODE")]
        public int m_OpMode;
        /// <summary>
        /// Sixteen key strings. Slots 1 to 8 are required whenever the key check runs, and slots 9
        /// to 16 only when the encryption type is 2.
        /// </summary>
        [XmlElement("AESENCRYPTKEY1")]
        public string m_aesEncryptKey1;
        [XmlElement("AESENCRYPTKEY2")]
        public string m_aesEncryptKey2;
        [XmlElement("AESENCRYPTKEY3")]
        public string m_aesEncryptKey3;
        [XmlElement("AESENCRYPTKEY4")]
        public string m_aesEncryptKey4;
        [XmlElement("AESENCRYPTKEY5")]
        public string m_aesEncryptKey5;
        [XmlElement("AESENCRYPTKEY6")]
        public string m_aesEncryptKey6;
        [XmlElement("AESENCRYPTKEY7")]
        public string m_aesEncryptKey7;
        [XmlElement("AESENCRYPTKEY8")]
        public string m_aesEncryptKey8;
        [XmlElement("AESENCRYPTKEY9")]
        public string m_aesEncryptKey9;
        [XmlElement("AESENCRYPTKEY10")]
        public string m_aesEncryptKey10;
        [XmlElement("AESENCRYPTKEY11")]
        public string m_aesEncryptKey11;
        [XmlElement("AESENCRYPTKEY12")]
        public string m_aesEncryptKey12;
        [XmlElement("AESENCRYPTKEY13")]
        public string m_aesEncryptKey13;
        [XmlElement("AESENCRYPTKEY14")]
        public string m_aesEncryptKey14;
        [XmlElement("AESENCRYPTKEY15")]
        public string m_aesEncryptKey15;
        [XmlElement("AESENCRYPTKEY16")]
        public string m_aesEncryptKey16;

        /// <summary>
        /// checkSettingToolData needs this to equal the fixed string that setConfigData writes,
        /// character for character.
        /// </summary>
        [XmlElement("MODEL")]//less important information
        public string m_model;

        /// <summary>
        /// Filled from string-table entry 6 in setConfigData; none of the checks here read it.
        /// </summary>
        [XmlElement("FILE-VERSION")]
        public string m_fileVersion;//keep the information of file

        /// <summary>
        /// These references are private, so they are never part of the XML. After a file is loaded
        /// they are still the constructor's instances unless setConfigInst was called.
        /// </summary>
        private Communication m_com;
        private Nodeinfo m_node;
        private Wirelessinfo m_wireless;
        private Didoinfo m_dido;
        private Protocol m_prot;
        private NumRange m_range;
        private StringTable m_st;

        //run-time use
        //set from control panel
        public void setConfigData()
        {
            // Copies every persisted value from the helper objects, so all four must be in place
            // before this runs. Target and tab are not touched and keep their own values.
            m_version       = m_com.getVersion();
            m_baudrate      = m_com.getBaudRate();
            m_databits      = m_com.getDataBits();
            m_parity        = m_com.getParity();
            m_stopbits      = m_com.getStopBits();
            m_awt           = m_com.getAwt();
            m_intfport      = m_com.getIntfPort();
            m_flowctrl      = m_com.getFlowControl();
            // The node object supplies the group, the AES flags and all sixteen key strings,
            // copied as they are.
            m_extendedGroup = m_node.getExtendedGroup();
            m_aesEncryptEnable= m_node.getAESEncryptEnable();
            m_aesEncryptType =m_node.getAESEncryptType();
            m_aesEncryptKey1= m_node.getAesEncryptKey1();
            m_aesEncryptKey2= m_node.getAesEncryptKey2();
            m_aesEncryptKey3= m_node.getAesEncryptKey3();
            m_aesEncryptKey4= m_node.getAesEncryptKey4();
            m_aesEncryptKey5= m_node.getAesEncryptKey5();
            m_aesEncryptKey6= m_node.getAesEncryptKey6();
            m_aesEncryptKey7= m_node.getAesEncryptKey7();
            m_aesEncryptKey8= m_node.getAesEncryptKey8();
            m_aesEncryptKey9= m_node.getAesEncryptKey9();
            m_aesEncryptKey10= m_node.getAesEncryptKey10();
            m_aesEncryptKey11= m_node.getAesEncryptKey11();
            m_aesEncryptKey12= m_node.getAesEncryptKey12();
            m_aesEncryptKey13= m_node.getAesEncryptKey13();
            m_aesEncryptKey14= m_node.getAesEncryptKey14();
            m_aesEncryptKey15= m_node.getAesEncryptKey15();
           
            m_aesEncryptKey16 = m_node.getAesEncryptKey16();

            // The wireless values feed the channel check, where CHMODE and OPMODE decide which
            // channel range applies.
            m_ChMode        = m_wireless.getChMode();
            m_OpMode        = m_wireless.getOpMode();
            m_Ch            = m_wireless.getCh();
            m_NodeId        = m_wireless.getNodeId();
            m_GrpId         = m_wireless.getGrpId();

            // The DIDO values come from the DIDO object; the keep-time getter's result must be 0
            // or 30 to 3600 to pass the later check.
            m_Do1Bind       = m_dido.getDo1Bind();
            m_Do2Bind       = m_dido.getDo2Bind();
            m_Do3Bind       = m_dido.getDo3Bind();
            m_Do1Invert     = m_dido.getDo1Invert();
            m_Do2Invert     = m_dido.getDo2Invert();
            m_Do3Invert     = m_dido.getDo3Invert();
            m_DoOffDelay    = m_dido.getOffDelay();
            m_DoOnDelay     = m_dido.getOnDelay();
            m_DoKeepTime    = m_dido.getDoKeepTime();
            m_DoKeepSig     = m_dido.getDoKeepSignal();
            m_DoDiDelay     = m_dido.getDiDelay() ;

            // Writing the fixed model string here is what lets a file saved by this class pass
            // checkSettingToolData when it is opened again.
            m_model = "WS-Z5037";
            // Entry 6 of the string table becomes the file version written with the record.
            m_fileVersion = m_st.getString(6);
        }

        //check configure file after open
        [return: MarshalAs(UnmanagedType.U1)]
        public bool checkConfigData([MarshalAs(UnmanagedType.U1)] bool errMsgFlg,[MarshalAs(UnmanagedType.U1)] bool aesEnFlg)
        {
            // Each test below compares errMsgFlg with this constant to decide whether to show a
            // message box before returning false.
            const bool BOOL_TRUE = true;
            int tmp;
            // Upper- and lower-case hex digits. They are passed as the allowed set for each of the
            // four character positions of a four-character key.
            string KEYSET = "0123456789abcdefABCDEF";
            // The checker receives the stored version before any key is checked, so m_version
            // should be set first.
            ErrCheck ch = new ErrCheck();
            ch.setVersion(m_version);

            tmp = this.m_target;
            // A target other than 0 or 1 fails at once, with no message and no further checks.
            if (tmp == 0 || tmp == 1)//0:send to com port,1:read from com port
            {
                tmp = m_tabSelect;
                if (tmp == 0 || tmp == 1 || tmp == 2 || tmp == 3)//0:Communication tab,1:Node tab,2:Wireless tab,3:DIDO tab.
                {

                    tmp = m_baudrate;//COM setting
                    // The first four serial checks show their message box whatever errMsgFlg is,
                    // unlike the later checks, which ask errMsgFlg first.
                    if (tmp < 0 || tmp > 7) { System.Windows.Forms.MessageBox.Show(m_st.getString(20), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

                    tmp = m_databits;
                    if (tmp < 0 || tmp > 1) { System.Windows.Forms.MessageBox.Show(m_st.getString(21), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

                    tmp = m_parity;
                    if (tmp < 0 || tmp > 2) { System.Windows.Forms.MessageBox.Show(m_st.getString(22), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

                    tmp = m_stopbits;
                    if (tmp < 0 || tmp > 1) { System.Windows.Forms.MessageBox.Show(m_st.getString(23), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

                    tmp = m_intfport;
                    // Interface port and flow control fail silently: they return false with no
                    // message box, even when errMsgFlg is true.
                    if (tmp < 0 || tmp > 1) { return false; }

                    tmp = m_awt;
                    // AWT passes from 0 to 25 inclusive, so 26 fails and 25 passes.
                    if (tmp < 0 || tmp > 25) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(24), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp = m_flowctrl;
                    if (tmp < 0 || tmp > 2) { return false; }

                    // tmp keeps the channel mode, and tmp2 keeps the op mode, until the
                    // channel-range choice below, which needs both.
                    tmp = m_ChMode;//Wireless setting
                    if (tmp < 0 || tmp > 1) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(25), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    int tmp2 = m_OpMode;
                    if (tmp2 < 0 || tmp2 > 1) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(26), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    // Only channel mode 0 with op mode 1 uses 24 to 37; every other pair uses 33
                    // to 60. For example, channel 30 passes with modes 0 and 1 but fails with
                    // modes 1 and 1, while channel 40 is the other way round.
                    if (tmp == 0 && tmp2 == 1)
                    {
                        tmp2 = m_Ch;
                        if (tmp2 < 24 || tmp2 > 37) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(27), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }
                    }
                    else
                    {
                        tmp2 = m_Ch;
                        if (tmp2 < 33 || tmp2 > 60) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(27), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }
                    }

                    tmp2 = m_NodeId;
                    // Node ID passes from 0 to 99 and group ID from 0 to 65534, both inclusive.
                    if (tmp2 < 0 || tmp2 > 99) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(28), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_GrpId;
                    if (tmp2 < 0 || tmp2 > 65534) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(29), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    // The three bind values share string 30 and the three contact values share
                    // string 31, so the message does not say which output failed.
                    tmp2 = m_Do1Bind;//DIDO setting
                    if (tmp2 < 0 || tmp2 > 2) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(30), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_Do2Bind;
                    if (tmp2 < 0 || tmp2 > 2) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(30), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_Do3Bind;
                    if (tmp2 < 0 || tmp2 > 2) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(30), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_Do1Invert;
                    if (tmp2 < 0 || tmp2 > 1) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(31), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_Do2Invert;
                    if (tmp2 < 0 || tmp2 > 1) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(31), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_Do3Invert;
                    if (tmp2 < 0 || tmp2 > 1) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(31), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    // Off and on delays each pass from 0 to 1200, with a separate message for
                    // each.
                    tmp2 = m_DoOffDelay;
                    if (tmp2 < 0 || tmp2 > 1200) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(32), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_DoOnDelay;
                    if (tmp2 < 0 || tmp2 > 1200) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(33), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_DoKeepTime;
                    // Zero is accepted as a special case beside 30 to 3600. For example, 0 passes,
                    // 15 fails and 30 passes.
                    if ((tmp2 < 30 || tmp2 > 3600) && tmp2 != 0) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(34), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_DoKeepSig;
                    if (tmp2 < 0 || tmp2 > 1) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(35), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    tmp2 = m_DoDiDelay;
                    // The DI delay passes from 0 to 100; this is the last check that always runs
                    // before the AES block.
                    if (tmp2 < 0 || tmp2 > 100) { if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(36), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); } return false; }

                    // The AES checks run only when the caller passes aesEnFlg true. Otherwise a
                    // record that got this far passes whatever its AES fields hold.
                    if (aesEnFlg == true)//AES-Encryption setting
                    {
                        tmp2 = m_aesEncryptEnable;
                        // Enable and type failures show their message whatever errMsgFlg is, like
                        // the serial checks.
                        if (tmp2 < 1 || tmp2 > 2) { System.Windows.Forms.MessageBox.Show(m_st.getString(18), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

                        tmp2 = m_aesEncryptType;
                        if (tmp2 < 1 || tmp2 > 2) { System.Windows.Forms.MessageBox.Show(m_st.getString(19), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

                        // Key strings are examined only when enable is 2 and the node object's key
                        // setting is also 2. That setting comes from m_node, not from a serialized
                        // field, so it depends on setConfigInst having supplied the right node
                        // object.
                        if (m_aesEncryptEnable == 2 && m_node.getAESEncryptKeySetting() == 2)
                        {
                            // All of keys 1 to 8 must be non-empty; if any is empty, control goes
                            // to the final else, which uses string 17.
                            if ("" != m_aesEncryptKey1 && "" != m_aesEncryptKey2 && "" != m_aesEncryptKey3 && "" != m_aesEncryptKey4 &&
                                "" != m_aesEncryptKey5 && "" != m_aesEncryptKey6 && "" != m_aesEncryptKey7 && "" != m_aesEncryptKey8)
                            {
                                // Each of keys 1 to 8 must then have at least four characters; if
                                // one is shorter, the matching else returns false with string 17.
                                if (m_aesEncryptKey1.Length >= 4 && m_aesEncryptKey2.Length >= 4 &&
                                    m_aesEncryptKey3.Length >= 4 && m_aesEncryptKey4.Length >= 4 &&
                                    m_aesEncryptKey5.Length >= 4 && m_aesEncryptKey6.Length >= 4 &&
                                    m_aesEncryptKey7.Length >= 4 && m_aesEncryptKey8.Length >= 4)
                                {
                                    // Only a key of exactly four characters is passed to
                                    // checkStrFourth, with KEYSET for each position. Its result
                                    // decides pass or fail, and string 17 is shown on failure.
                                    if (m_aesEncryptKey1.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey1, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                    if (m_aesEncryptKey2.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey2, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                    if (m_aesEncryptKey3.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey3, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                    if (m_aesEncryptKey4.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey4, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                    if (m_aesEncryptKey5.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey5, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                    if (m_aesEncryptKey6.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey6, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                    if (m_aesEncryptKey7.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey7, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                    if (m_aesEncryptKey8.Length == 4)
                                    {
                                        if (ch.checkStrFourth(m_aesEncryptKey8, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                        {
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }

                                    // Keys 9 to 16 are examined only for encryption type 2, using
                                    // the same empty, length and character tests as keys 1 to 8.
                                    if (m_aesEncryptType == 2)
                                    {
                                        // Any empty key among 9 to 16 leads to the else that shows
                                        // string 17 and returns false.
                                        if ("" != m_aesEncryptKey9 && "" != m_aesEncryptKey10 && "" != m_aesEncryptKey11 && "" != m_aesEncryptKey12 &&
                                            "" != m_aesEncryptKey13 && "" != m_aesEncryptKey14 && "" != m_aesEncryptKey15 && "" != m_aesEncryptKey16)
                                        {
                                            // Each of keys 9 to 16 must also be at least four
                                            // characters long before the character checks run.
                                            if (m_aesEncryptKey9.Length >= 4 && m_aesEncryptKey10.Length >= 4 &&
                                                m_aesEncryptKey11.Length >= 4 && m_aesEncryptKey12.Length >= 4 &&
                                                m_aesEncryptKey13.Length >= 4 && m_aesEncryptKey14.Length >= 4 &&
                                                m_aesEncryptKey15.Length >= 4 && m_aesEncryptKey16.Length >= 4)
                                            {
                                                // As with the first eight, only a key of exactly
                                                // four characters goes through checkStrFourth
                                                // against KEYSET.
                                                if (m_aesEncryptKey9.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey9, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                                if (m_aesEncryptKey10.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey10, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                                if (m_aesEncryptKey11.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey11, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                                if (m_aesEncryptKey12.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey12, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                                if (m_aesEncryptKey13.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey13, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                                if (m_aesEncryptKey14.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey14, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                                if (m_aesEncryptKey15.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey15, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                                if (m_aesEncryptKey16.Length == 4)
                                                {
                                                    if (ch.checkStrFourth(m_aesEncryptKey16, KEYSET, KEYSET, KEYSET, KEYSET) != true)
                                                    {
                                                        if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                        return false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Reached when one of keys 9 to 16 is shorter than
                                                // four characters.
                                                if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Reached when one of keys 9 to 16 is empty.
                                            if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when one of keys 1 to 8 is shorter than four
                                    // characters.
                                    if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                    return false;
                                }
                            }
                            else
                            {
                                // Reached when one of keys 1 to 8 is empty.
                                if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(17), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                return false;
                            }
                        }
                    }
                    // Reached only when every range check passed and the AES block either did not
                    // apply or found no bad key.
                    return true;
                }
                else
                {
                    // A tab index outside 0 to 3 fails without a message box.
                    return false;
                }
            }
            else
            {
                // A target outside 0 and 1 fails without a message box.
                return false;
            }
        }

        //check setting tool after open
        [return: MarshalAs(UnmanagedType.U1)]
        public bool checkSettingToolData([MarshalAs(UnmanagedType.U1)] bool errMsgFlg)
        {
            const bool BOOL_TRUE = true;

            // An exact, case-sensitive comparison: a file whose model element is missing keeps the
            // constructor's empty model and fails here.
            if (m_model == "WS-Z5037")
            {
                return true;
            }
            else
            {
                // String 64 is shown only when errMsgFlg is true; the result is false either way.
                if (BOOL_TRUE == errMsgFlg) { System.Windows.Forms.MessageBox.Show(m_st.getString(64), m_st.getString(2), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                return false;
            }
        }
    };
}
