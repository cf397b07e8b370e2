/*
 * Moves settings between the form's controls and the settings objects in both directions. Loading
 * writes an ApplicationConfig onto the controls in setApplicationComProt, turning the stored
 * 1-based modes and 1/2 flags into list indices and check states, while setApplicationDefault
 * builds such an object from the string table and hands it to setApplication. Saving runs the
 * other way through copyControls, which reads every control into a Communication, Nodeinfo,
 * Protocol and NumRange set. saveConfig fills the working set, and saveStartConfig fills the
 * separate start set and builds m_startSetting from it. setVisible and the two developer-mode
 * methods only switch which controls are shown or enabled.
 */
using System;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // Start: defaults, config.xml onto the controls, the controls into the settings objects.
    public partial class MainGUI
    {
        /// <summary>
        /// Copies every control into the working objects m_com, m_node, m_prot and m_select, and
        /// puts on config the four values setConfigData does not take from them: target, tab and
        /// the two developer modes.
        /// </summary>
        private void saveConfig(ApplicationConfig config)
        {
            // The working objects end up holding exactly what the controls show, including -1 for
            // any list that has nothing selected, since SelectedIndex is copied without a check.
            copyControls(m_com, m_node, m_prot, m_select);
            config.setTarget(cmbSetTarget.SelectedIndex);
            config.setTabSelect(tabConfig.SelectedIndex);
            // true becomes 1 and false 0, the same 1-means-on test that setControlForDevMode and
            // setControlForDevMode2 apply to their mode argument.
            config.m_devMode = m_devMode ? 1 : 0;
            config.m_devMode2 = m_devMode2 ? 1 : 0;
        }

        /// <summary>
        /// Takes the start snapshot: the controls into m_startCom, m_startNode, m_startProt and
        /// m_startSelect, and m_startSetting filled from them with config's target, tab and
        /// developer modes.
        /// </summary>
        private void saveStartConfig(ApplicationConfig config)
        {
            // The start set is read from the controls, not copied from m_com and the others, so it
            // matches the screen even if the working objects were last filled earlier.
            copyControls(m_startCom, m_startNode, m_startProt, m_startSelect);
            // Module type and version come from the unit or the file, not from a control.
            m_startCom.setModuleType(m_com.getModuleType());
            // m_com must already hold these, for example from setApplicationComProt with isinit
            // true; otherwise the snapshot takes whatever m_com had.
            m_startCom.setVersion(m_com.getVersion());
            // The shown range texts are kept in m_select by the cmbNumRange handlers.
            for (int i = 1; i <= 25; i++)
            {
                // Indices 1 to 25 match the 25 range lists, row i belonging to cmbNumRange i.
                m_startSelect.setCmbText(i, m_select.getCmbText(i));
            }
            // These four come from config, not from the controls, so they are whatever config last
            // received, for instance through saveConfig.
            m_startSetting.setTarget(config.getTarget());
            m_startSetting.setTabSelect(config.getTabSelect());
            m_startSetting.m_devMode = config.m_devMode;
            m_startSetting.m_devMode2 = config.m_devMode2;
            // The four start objects are attached first and setConfigData is called last, after
            // every object and field set above has been filled.
            m_startSetting.setConfigInst(m_startCom, m_startNode, m_startProt, m_startSelect);
            m_startSetting.setConfigData();
        }

        /// <summary>
        /// Puts the defaults on every tab: the index fields as the ApplicationConfig constructor
        /// leaves them, the texts from string ids 120 to 145 (in the order of the file's
        /// elements; 121, 130 and 132 hold the "0" of the on/off and list fields between them),
        /// and shows them the way a loaded file is shown.
        /// </summary>
        private void setApplicationDefault()
        {
            // Only text fields and the two mode lists are set below; baud rate, parity, the on/off
            // flags and the other index fields keep the constructor's values.
            ApplicationConfig setting = new ApplicationConfig();
            setting.m_IdOffset = m_st.getString(120);
            // The eight SPP key words follow in step with ids 122 to 129, so key n reads id 121 +
            // n; key 5, for example, reads 126.
            setting.m_encryptKey1 = m_st.getString(122);
            setting.m_encryptKey2 = m_st.getString(123);
            setting.m_encryptKey3 = m_st.getString(124);
            setting.m_encryptKey4 = m_st.getString(125);
            setting.m_encryptKey5 = m_st.getString(126);
            setting.m_encryptKey6 = m_st.getString(127);
            setting.m_encryptKey7 = m_st.getString(128);
            setting.m_encryptKey8 = m_st.getString(129);
            setting.m_silentChar = m_st.getString(131);
            // From here the fields take ids 133 to 145 one after another, in the order written, so
            // m_sOffset, the ninth of them, reads 139.
            setting.m_pStartCode = m_st.getString(133);
            setting.m_pEndCode = m_st.getString(134);
            setting.m_pOffset = m_st.getString(135);
            setting.m_pStartCode2nd = m_st.getString(136);
            setting.m_pEndCode2nd = m_st.getString(137);
            setting.m_pOffset2nd = m_st.getString(138);
            setting.m_sOffset = m_st.getString(139);
            setting.m_sLength = m_st.getString(140);
            setting.m_sOffset2nd = m_st.getString(141);
            setting.m_sLength2nd = m_st.getString(142);
            setting.m_bcastAddr = m_st.getString(143);
            setting.m_cOffset = m_st.getString(144);
            setting.m_cLength = m_st.getString(145);
            // The constructor leaves the packet end and destination modes at 0, below their
            // stored ranges (1-2, 1-3); their first list item is the default.
            setting.m_throughMode = 1;
            setting.m_deviEnable = 1;
            setApplication(setting, false);
        }

        /// <summary>
        /// Shows the communication, node and protocol values of setting. The on/off values are
        /// stored as 1 = off and 2 = on (whitening as 0/1), the two mode lists 1-based.
        /// </summary>
        private void setApplicationComProt(ApplicationConfig setting, bool isinit)
        {
            // With isinit false, m_com keeps the module type and version it already holds, so a
            // later load does not replace them.
            if (isinit)
            {
                // At start no unit has answered yet: the file's module type and version stand
                // for it until a connect reads the unit's own.
                m_com.setModuleType(setting.m_moduletype);
                m_com.setVersion(setting.m_version);
            }

            // 通信設定
            cmbBaudrate.SelectedIndex = setting.m_baudrate;
            // 8 data bits take every parity, so 7 bits with the new parity is never refused on the way.
            cmbDataBit.SelectedIndex = 0;
            cmbParity.SelectedIndex = setting.m_parity;
            cmbDataBit.SelectedIndex = setting.m_databits;
            // Each stored index goes into SelectedIndex unchanged: a value past the end of a list
            // makes the ComboBox throw ArgumentOutOfRangeException, and -1 leaves it with nothing
            // chosen.
            cmbStopBit.SelectedIndex = setting.m_stopbits;
            cmbIntfPort.SelectedIndex = setting.m_intfport;
            cmbFlowCtrl.SelectedIndex = setting.m_flowctrl;

            // 端末設定
            txtNodeIDOffset.Text = setting.m_IdOffset;
            // Whitening is the only flag tested against 1; every other flag here counts as on only
            // when it is 2, so a stored 0 or 1 shows unchecked.
            chkWhitening.Checked = (1 == setting.m_WhiteningEnable);
            chkExtendedGroup.Checked = (2 == setting.m_extendedGroup);
            chkAESSecure.Checked = (2 == setting.m_aesEncryptEnable);
            // Any value other than 2, including 0 or 1, ends on AES-128.
            if (2 == setting.m_aesEncryptType)
            {
                radAES256.Checked = true;
            }
            else
            {
                radAES128.Checked = true;
            }
            // The sixteen AES key words go to their boxes in order, shown exactly as stored.
            txtEncryptionKey01.Text = setting.m_aesEncryptKey1;
            txtEncryptionKey02.Text = setting.m_aesEncryptKey2;
            txtEncryptionKey03.Text = setting.m_aesEncryptKey3;
            txtEncryptionKey04.Text = setting.m_aesEncryptKey4;
            txtEncryptionKey05.Text = setting.m_aesEncryptKey5;
            txtEncryptionKey06.Text = setting.m_aesEncryptKey6;
            txtEncryptionKey07.Text = setting.m_aesEncryptKey7;
            txtEncryptionKey08.Text = setting.m_aesEncryptKey8;
            txtEncryptionKey09.Text = setting.m_aesEncryptKey9;
            txtEncryptionKey10.Text = setting.m_aesEncryptKey10;
            txtEncryptionKey11.Text = setting.m_aesEncryptKey11;
            txtEncryptionKey12.Text = setting.m_aesEncryptKey12;
            txtEncryptionKey13.Text = setting.m_aesEncryptKey13;
            txtEncryptionKey14.Text = setting.m_aesEncryptKey14;
            txtEncryptionKey15.Text = setting.m_aesEncryptKey15;
            txtEncryptionKey16.Text = setting.m_aesEncryptKey16;
            // The SPP key flag uses the same 2-means-on rule as the AES flag.
            chkSecureKey1.Checked = (2 == setting.m_encryptEnable);
            txtSecureKey1.Text = setting.m_encryptKey1;
            txtSecureKey2.Text = setting.m_encryptKey2;
            txtSecureKey3.Text = setting.m_encryptKey3;
            txtSecureKey4.Text = setting.m_encryptKey4;
            txtSecureKey5.Text = setting.m_encryptKey5;
            txtSecureKey6.Text = setting.m_encryptKey6;
            txtSecureKey7.Text = setting.m_encryptKey7;
            txtSecureKey8.Text = setting.m_encryptKey8;

            // プロトコル設定
            cmbPType.SelectedIndex = setting.m_throughMode - 1;
            txtSilentInterval.Text = setting.m_silentChar;
            // The second-format flag follows the same rule: only 2 checks the box.
            chk2ndFormat.Checked = (2 == setting.m_fmt2Enable);
            txtPStartCode.Text = setting.m_pStartCode;
            txtPEndCode.Text = setting.m_pEndCode;
            txtPOffset.Text = setting.m_pOffset;
            txtPStartCode2nd.Text = setting.m_pStartCode2nd;
            txtPEndCode2nd.Text = setting.m_pEndCode2nd;
            txtPOffset2nd.Text = setting.m_pOffset2nd;
            // Destination mode takes the same minus-one step as the packet end mode, so stored 1
            // to 3 become items 0 to 2.
            cmbSType.SelectedIndex = setting.m_deviEnable - 1;
            txtSOffset.Text = setting.m_sOffset;
            txtSLength.Text = setting.m_sLength;
            // Unlike the two modes, the data form lists are stored 0-based and go in unchanged.
            cmbSForm.SelectedIndex = setting.m_sForm;
            txtSOffset2nd.Text = setting.m_sOffset2nd;
            txtSLength2nd.Text = setting.m_sLength2nd;
            cmbSForm2nd.SelectedIndex = setting.m_sForm2nd;
            txtSBcastAddr.Text = setting.m_bcastAddr;
            cmbCCheck.SelectedIndex = setting.m_cCheck;
            // m_cStartCode is already a bool and is shown without conversion.
            chkCStartCode.Checked = setting.m_cStartCode;
            txtCOffset.Text = setting.m_cOffset;
            txtCLength.Text = setting.m_cLength;
            cmbCForm.SelectedIndex = setting.m_cForm;
        }

        /// <summary>
        /// Shows the modem ID and range rows the group choice uses (none, 2, 4, 7, 13 or 25) and
        /// the headers of the columns they fill: rows 1-10, 11-20 and 21-25.
        /// </summary>
        private void setVisible(int group)
        {
            // The group index picks the entry, so a group below 0 or above 5 throws
            // IndexOutOfRangeException.
            int[] rowsOfGroup = { 0, 2, 4, 7, 13, 25 };
            // Group 3 gives 7 rows, so boxes 0 to 6 show and the rest hide; group 4 gives 13.
            int rows = rowsOfGroup[group];
            TextBox[] ids = modemIDBoxes();
            ComboBox[] ranges = numRangeBoxes();
            // Both arrays list 25 boxes in row order, so one index serves the ID box and the range
            // list of the same row.
            for (int i = 0; i < ids.Length; i++)
            {
                ids[i].Visible = (i < rows);
                ranges[i].Visible = (i < rows);
            }
            // With 7 rows only the first header pair is on; 13 rows also passes 10 and adds the
            // second pair, and only 25 rows passes 20 for the third.
            lblModemID1.Visible = lblNumRange1.Visible = (rows > 0);
            lblModemID2.Visible = lblNumRange2.Visible = (rows > 10);
            lblModemID3.Visible = lblNumRange3.Visible = (rows > 20);
        }

        /// <summary>
        /// The top bar holds two sets on the same spots. Mode 1 (developer) shows the target
        /// choice with the firmware file; mode 0 shows the fixed target label with the connection
        /// state and buttons, and the target is the unit.
        /// </summary>
        private void setControlForDevMode(int mode)
        {
            // Any mode other than 1, not just 0, counts as the unit mode.
            bool dev = (1 == mode);
            label1.Visible = dev;
            cmbSetTarget.Visible = dev;
            txtSelectFile.Visible = dev;
            btnSelectFile.Visible = dev;
            // The two groups are always set opposite each other, so exactly one set fills the
            // shared spots.
            label2.Visible = !dev;
            txtStateSetting.Visible = !dev;
            txtSoftwareName.Visible = !dev;
            btnConnect.Visible = !dev;
            btnConnectRead.Visible = !dev;
            if (!dev)
            {
                // With the choice hidden, index 0 is forced so a later saveConfig stores target 0
                // rather than what was picked in developer mode.
                cmbSetTarget.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Mode 1 opens the controls only the WS-Z8000A has: whitening and the interface port.
        /// </summary>
        private void setControlForDevMode2(int mode)
        {
            // Any value but 1 disables whitening and hides the port choice; copyControls still
            // reads the hidden port list's index.
            bool z8000a = (1 == mode);
            chkWhitening.Enabled = z8000a;
            lblIntfPort.Visible = z8000a;
            cmbIntfPort.Visible = z8000a;
        }

        private void MainGUI_Load(object sender, EventArgs e)
        {
        }

        private void MainGUI_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Copies every control into the given objects (the working ones or the start snapshot).
        /// </summary>
        private void copyControls(Communication com, Nodeinfo node, Protocol prot, NumRange select)
        {
            // 通信設定
            com.setBaudRate(cmbBaudrate.SelectedIndex);
            // Each list index is copied as is, -1 included; setApplicationComProt writes these
            // same indices back on load.
            com.setDataBits(cmbDataBit.SelectedIndex);
            com.setParity(cmbParity.SelectedIndex);
            com.setStopBits(cmbStopBit.SelectedIndex);
            com.setIntfPort(cmbIntfPort.SelectedIndex);
            com.setFlowControl(cmbFlowCtrl.SelectedIndex);

            // 端末設定
            node.setIdOffset(txtNodeIDOffset.Text);
            // A boxed uint: getWhiteningEnable unboxes it with (uint).
            node.setWhiteningEnable(chkWhitening.Checked ? 1u : 0u);
            // These reverse the 2 = on, 1 = off rule that setApplicationComProt reads; whitening
            // alone is written as 1 and 0.
            node.setExtendedGroup(chkExtendedGroup.Checked ? 2 : 1);
            node.setAESEncryptEnable(chkAESSecure.Checked ? 2 : 1);
            // radAES256 alone decides: 2 if it is checked, 1 otherwise.
            node.setAESEncryptType(radAES256.Checked ? 2 : 1);
            // Key handling 1 = initialise, 2 = change (checkConfigData then checks the keys),
            // 3 = keep.
            if (radAESKeyInit.Checked)
            {
                node.setAESEncryptKeySetting(1);
            }
            else if (radAESKeyChange.Checked)
            {
                node.setAESEncryptKeySetting(2);
            }
            else
            {
                // When neither of the first two buttons is checked, the value falls through to 3,
                // so a state with no key button set stores keep.
                node.setAESEncryptKeySetting(3);
            }
            node.setAesEncryptKey1(txtEncryptionKey01.Text);
            node.setAesEncryptKey2(txtEncryptionKey02.Text);
            node.setAesEncryptKey3(txtEncryptionKey03.Text);
            node.setAesEncryptKey4(txtEncryptionKey04.Text);
            node.setAesEncryptKey5(txtEncryptionKey05.Text);
            node.setAesEncryptKey6(txtEncryptionKey06.Text);
            node.setAesEncryptKey7(txtEncryptionKey07.Text);
            node.setAesEncryptKey8(txtEncryptionKey08.Text);
            node.setAesEncryptKey9(txtEncryptionKey09.Text);
            node.setAesEncryptKey10(txtEncryptionKey10.Text);
            node.setAesEncryptKey11(txtEncryptionKey11.Text);
            node.setAesEncryptKey12(txtEncryptionKey12.Text);
            node.setAesEncryptKey13(txtEncryptionKey13.Text);
            node.setAesEncryptKey14(txtEncryptionKey14.Text);
            node.setAesEncryptKey15(txtEncryptionKey15.Text);
            node.setAesEncryptKey16(txtEncryptionKey16.Text);
            node.setEncryptEnable(chkSecureKey1.Checked ? 2 : 1);
            node.setEncryptKey1(txtSecureKey1.Text);
            node.setEncryptKey2(txtSecureKey2.Text);
            node.setEncryptKey3(txtSecureKey3.Text);
            node.setEncryptKey4(txtSecureKey4.Text);
            node.setEncryptKey5(txtSecureKey5.Text);
            node.setEncryptKey6(txtSecureKey6.Text);
            node.setEncryptKey7(txtSecureKey7.Text);
            node.setEncryptKey8(txtSecureKey8.Text);

            // プロトコル設定
            prot.setThroughMode(cmbPType.SelectedIndex + 1);
            prot.setSilentChar(txtSilentInterval.Text);
            prot.setFmt2Enable(chk2ndFormat.Checked ? 2 : 1);
            prot.setPStartCode(txtPStartCode.Text);
            prot.setPEndCode(txtPEndCode.Text);
            prot.setPOffset(txtPOffset.Text);
            prot.setPStartCode2nd(txtPStartCode2nd.Text);
            prot.setPEndCode2nd(txtPEndCode2nd.Text);
            prot.setPOffset2nd(txtPOffset2nd.Text);
            // Both mode lists add 1 here, the inverse of the minus one on load: item 0 is stored
            // as 1.
            prot.setDeviEnable(cmbSType.SelectedIndex + 1);
            prot.setSOffset(txtSOffset.Text);
            prot.setSLength(txtSLength.Text);
            prot.setSForm(cmbSForm.SelectedIndex);
            prot.setSOffset2nd(txtSOffset2nd.Text);
            prot.setSLength2nd(txtSLength2nd.Text);
            prot.setSForm2nd(cmbSForm2nd.SelectedIndex);
            prot.setBcastAddr(txtSBcastAddr.Text);
            prot.setCCheck(cmbCCheck.SelectedIndex);
            prot.setCStartCode(chkCStartCode.Checked);
            prot.setCOffset(txtCOffset.Text);
            prot.setCLength(txtCLength.Text);
            prot.setCForm(cmbCForm.SelectedIndex);

            // バインド設定
            select.setBindType(cmbBindType.SelectedIndex + 1);
            // The group is stored as the list index itself, the same number setVisible turns into
            // a row count.
            select.setGroupIdx(cmbGroup.SelectedIndex);
            TextBox[] ids = modemIDBoxes();
            ComboBox[] ranges = numRangeBoxes();
            // Clearing first stops the range items from earlier calls piling up, since setNowList
            // is called once per item.
            select.clearNowList();
            for (int i = 0; i < ids.Length; i++)
            {
                // Rows are numbered from 1: box index 0 is row 1, index 24 row 25.
                select.setModemID(i + 1, ids[i].Text);
                // Every item in the list is copied, not only the chosen one; an item that is not a
                // string reaches setNowList as null through the as cast.
                foreach (object item in ranges[i].Items)
                {
                    select.setNowList(i + 1, item as String);
                }
            }
            // A row with nothing chosen stores -1, and hidden rows are copied the same as shown
            // ones.
            select.setSelectIdx1(cmbNumRange1.SelectedIndex);
            select.setSelectIdx2(cmbNumRange2.SelectedIndex);
            select.setSelectIdx3(cmbNumRange3.SelectedIndex);
            select.setSelectIdx4(cmbNumRange4.SelectedIndex);
            select.setSelectIdx5(cmbNumRange5.SelectedIndex);
            select.setSelectIdx6(cmbNumRange6.SelectedIndex);
            select.setSelectIdx7(cmbNumRange7.SelectedIndex);
            select.setSelectIdx8(cmbNumRange8.SelectedIndex);
            select.setSelectIdx9(cmbNumRange9.SelectedIndex);
            select.setSelectIdx10(cmbNumRange10.SelectedIndex);
            select.setSelectIdx11(cmbNumRange11.SelectedIndex);
            select.setSelectIdx12(cmbNumRange12.SelectedIndex);
            select.setSelectIdx13(cmbNumRange13.SelectedIndex);
            select.setSelectIdx14(cmbNumRange14.SelectedIndex);
            select.setSelectIdx15(cmbNumRange15.SelectedIndex);
            select.setSelectIdx16(cmbNumRange16.SelectedIndex);
            select.setSelectIdx17(cmbNumRange17.SelectedIndex);
            select.setSelectIdx18(cmbNumRange18.SelectedIndex);
            select.setSelectIdx19(cmbNumRange19.SelectedIndex);
            select.setSelectIdx20(cmbNumRange20.SelectedIndex);
            select.setSelectIdx21(cmbNumRange21.SelectedIndex);
            select.setSelectIdx22(cmbNumRange22.SelectedIndex);
            select.setSelectIdx23(cmbNumRange23.SelectedIndex);
            select.setSelectIdx24(cmbNumRange24.SelectedIndex);
            select.setSelectIdx25(cmbNumRange25.SelectedIndex);
            // The 99 unit boxes have no array helper, so each is copied by its own call; unit n
            // goes to the setter with the same two-digit number.
            select.setUnit01(txtUnit01.Text);
            select.setUnit02(txtUnit02.Text);
            select.setUnit03(txtUnit03.Text);
            select.setUnit04(txtUnit04.Text);
            select.setUnit05(txtUnit05.Text);
            select.setUnit06(txtUnit06.Text);
            select.setUnit07(txtUnit07.Text);
            select.setUnit08(txtUnit08.Text);
            select.setUnit09(txtUnit09.Text);
            select.setUnit10(txtUnit10.Text);
            select.setUnit11(txtUnit11.Text);
            select.setUnit12(txtUnit12.Text);
            select.setUnit13(txtUnit13.Text);
            select.setUnit14(txtUnit14.Text);
            select.setUnit15(txtUnit15.Text);
            select.setUnit16(txtUnit16.Text);
            select.setUnit17(txtUnit17.Text);
            select.setUnit18(txtUnit18.Text);
            select.setUnit19(txtUnit19.Text);
            select.setUnit20(txtUnit20.Text);
            select.setUnit21(txtUnit21.Text);
            select.setUnit22(txtUnit22.Text);
            select.setUnit23(txtUnit23.Text);
            select.setUnit24(txtUnit24.Text);
            select.setUnit25(txtUnit25.Text);
            select.setUnit26(txtUnit26.Text);
            select.setUnit27(txtUnit27.Text);
            select.setUnit28(txtUnit28.Text);
            select.setUnit29(txtUnit29.Text);
            select.setUnit30(txtUnit30.Text);
            select.setUnit31(txtUnit31.Text);
            select.setUnit32(txtUnit32.Text);
            select.setUnit33(txtUnit33.Text);
            select.setUnit34(txtUnit34.Text);
            select.setUnit35(txtUnit35.Text);
            select.setUnit36(txtUnit36.Text);
            select.setUnit37(txtUnit37.Text);
            select.setUnit38(txtUnit38.Text);
            select.setUnit39(txtUnit39.Text);
            select.setUnit40(txtUnit40.Text);
            select.setUnit41(txtUnit41.Text);
            select.setUnit42(txtUnit42.Text);
            select.setUnit43(txtUnit43.Text);
            select.setUnit44(txtUnit44.Text);
            select.setUnit45(txtUnit45.Text);
            select.setUnit46(txtUnit46.Text);
            select.setUnit47(txtUnit47.Text);
            select.setUnit48(txtUnit48.Text);
            select.setUnit49(txtUnit49.Text);
            select.setUnit50(txtUnit50.Text);
            select.setUnit51(txtUnit51.Text);
            select.setUnit52(txtUnit52.Text);
            select.setUnit53(txtUnit53.Text);
            select.setUnit54(txtUnit54.Text);
            select.setUnit55(txtUnit55.Text);
            select.setUnit56(txtUnit56.Text);
            select.setUnit57(txtUnit57.Text);
            select.setUnit58(txtUnit58.Text);
            select.setUnit59(txtUnit59.Text);
            select.setUnit60(txtUnit60.Text);
            select.setUnit61(txtUnit61.Text);
            select.setUnit62(txtUnit62.Text);
            select.setUnit63(txtUnit63.Text);
            select.setUnit64(txtUnit64.Text);
            select.setUnit65(txtUnit65.Text);
            select.setUnit66(txtUnit66.Text);
            select.setUnit67(txtUnit67.Text);
            select.setUnit68(txtUnit68.Text);
            select.setUnit69(txtUnit69.Text);
            select.setUnit70(txtUnit70.Text);
            select.setUnit71(txtUnit71.Text);
            select.setUnit72(txtUnit72.Text);
            select.setUnit73(txtUnit73.Text);
            select.setUnit74(txtUnit74.Text);
            select.setUnit75(txtUnit75.Text);
            select.setUnit76(txtUnit76.Text);
            select.setUnit77(txtUnit77.Text);
            select.setUnit78(txtUnit78.Text);
            select.setUnit79(txtUnit79.Text);
            select.setUnit80(txtUnit80.Text);
            select.setUnit81(txtUnit81.Text);
            select.setUnit82(txtUnit82.Text);
            select.setUnit83(txtUnit83.Text);
            select.setUnit84(txtUnit84.Text);
            select.setUnit85(txtUnit85.Text);
            select.setUnit86(txtUnit86.Text);
            select.setUnit87(txtUnit87.Text);
            select.setUnit88(txtUnit88.Text);
            select.setUnit89(txtUnit89.Text);
            select.setUnit90(txtUnit90.Text);
            select.setUnit91(txtUnit91.Text);
            select.setUnit92(txtUnit92.Text);
            select.setUnit93(txtUnit93.Text);
            select.setUnit94(txtUnit94.Text);
            select.setUnit95(txtUnit95.Text);
            select.setUnit96(txtUnit96.Text);
            select.setUnit97(txtUnit97.Text);
            select.setUnit98(txtUnit98.Text);
            select.setUnit99(txtUnit99.Text);
        }

        private TextBox[] modemIDBoxes()
        {
            // A new array is built on each call, in row order with row 1 at index 0; setVisible
            // and copyControls index it alongside numRangeBoxes.
            return new TextBox[] { txtModemID1, txtModemID2, txtModemID3, txtModemID4, txtModemID5,
                txtModemID6, txtModemID7, txtModemID8, txtModemID9, txtModemID10,
                txtModemID11, txtModemID12, txtModemID13, txtModemID14, txtModemID15,
                txtModemID16, txtModemID17, txtModemID18, txtModemID19, txtModemID20,
                txtModemID21, txtModemID22, txtModemID23, txtModemID24, txtModemID25 };
        }

        private ComboBox[] numRangeBoxes()
        {
            // This must keep the same row order and length as modemIDBoxes, because callers index
            // both arrays with one counter.
            return new ComboBox[] { cmbNumRange1, cmbNumRange2, cmbNumRange3, cmbNumRange4, cmbNumRange5,
                cmbNumRange6, cmbNumRange7, cmbNumRange8, cmbNumRange9, cmbNumRange10,
                cmbNumRange11, cmbNumRange12, cmbNumRange13, cmbNumRange14, cmbNumRange15,
                cmbNumRange16, cmbNumRange17, cmbNumRange18, cmbNumRange19, cmbNumRange20,
                cmbNumRange21, cmbNumRange22, cmbNumRange23, cmbNumRange24, cmbNumRange25 };
        }
    }
}
