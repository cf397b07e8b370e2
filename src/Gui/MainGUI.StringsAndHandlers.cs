/*
 * Adapts the main form to the connected module and prepares it for use. Regular expressions over
 * the node info's software name decide which firmware versions count as targets, and
 * setObjectSetting enables or locks the AES controls and the 76800 bps baud entry by module type.
 * Every caption, combo item, dialog text and menu text is filled from the string table m_st by
 * numeric index, and the many input boxes are wired to their ModifiedChanged handlers. Startup
 * loads the saved configuration or falls back to defaults. checkFirmVersion reads the module type
 * stored in m_com, so its result depends on whether setObjectSetting has already run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using RfModem.Domain.Common;

namespace RFModem.Gui
{
    /// <summary>
    /// フォームモニター（イベントハンドラ記述） 
    /// </summary>
    public partial class MainGUI : Form
    {
        /// <summary>
        /// ファーム版数３桁チェック
        /// </summary>
        /// <returns>対象：True/対象外：False</returns>
        private bool checkFirmVersion()
        {

            // SoftwareName(ファーム版数)が920MHzであり、versionが1.4.X以上であるか、またはモジュール種別が2であるかチェックする
            Regex regex = new Regex("_*920MHz");
            // The leading `_*` also allows zero underscores, so this matches any SoftwareName that
            // holds "920MHz" anywhere. A name without it returns false before the module type is
            // looked at, so even a type 2 module is not a target then.
            if (!regex.Match(m_app.NodeinfoConfig.SoftwareName).Success)
            {
                return false;
            }
            else
            {
                // The pattern is "Ver1." followed by one character other than 0 to 3, and `Ver[1]`
                // is the same as `Ver1`. For example "Ver1.4.2" and "Ver1.9.0" match, while
                // "Ver1.3.7" and "Ver2.5.0" do not.
                regex = new Regex(@"_*Ver[1]\.[^0-3]");
                // The match is taken before the module type is checked, but its result is only
                // used when the type is not 2.
                bool isTargetVersion = regex.Match(m_app.NodeinfoConfig.SoftwareName).Success;
                // This reads the type that setObjectSetting stored in m_com. Once the 920MHz test
                // has passed, a type 2 module is a target for any version, such as "920MHz
                // Ver1.2.0". Other types depend on the version match alone.
                if (m_com.getModuleType() == 2)
                {
                    return true;
                }
                return isTargetVersion;
            }

        }
       
        /// <summary>
        /// ファーム版数3桁チェック
        /// </summary>
        /// <returns>対象：True/対象外：False</returns>
        private bool checkFirmVersionOver1_4Wmz5000()
        {
            // SoftwareName(ファーム版数)が、Ver1.4.X～1.9.Xに該当しないかチェックする
            Regex regex = new Regex(@"_*Ver[1]\.[^0-3]");
            // Returns the inverse of the version match that checkFirmVersion uses. "Ver1.2.0"
            // gives true and "Ver1.5.0" gives false, and a name with no "Ver1." in it, such as
            // "Ver2.0.0", also gives true. There is no 920MHz test and no module-type test here.
            return !regex.Match(m_app.NodeinfoConfig.SoftwareName).Success;
        }

        /// <summary>
        /// モジュールに合わせた設定可能項目
        /// </summary>
        private void setObjectSetting()
        {
            string baudrate_76800 = "76800bps";
            // The index is taken once, before the list is changed. FindString does a
            // case-insensitive prefix search and returns -1 when no item starts with the text.
            // That value decides below whether the entry is inserted or removed, so repeated calls
            // neither add the entry twice nor try to remove it when it is absent.
            int baudIndex = cmbBaudrate.FindString(baudrate_76800);

            // The connected unit gives the module type (2: its firmware name carries WMZ5000) and
            // the version, in place of those from config.xml.
            m_com.setModuleType(RfModem.Domain.Modem.Command.IsFirmForWMZ5000() ? 2 : 1);
            // The version also comes from the node info, which is the same source whose
            // SoftwareName the regex checks read.
            m_com.setVersion(m_app.NodeinfoConfig.SoftwareVersion);

            // The setting and factory-shipment menu entries are enabled on every call, whichever
            // module type is found.
            Set_MenuItem.Enabled = true;
            FactoryShipmentSet_MenuItem.Enabled = true;
            // This reads back the type stored a few lines above, so the branch follows
            // IsFirmForWMZ5000.
            if (m_com.getModuleType() == 2)
            {
                this.grpAESType.Enabled = true;
                this.grpAESKey.Enabled = true;
                // Insert(6, ...) puts the entry in the seventh position. It needs at least six
                // items already in the list, or the item collection throws
                // ArgumentOutOfRangeException.
                if (baudIndex == -1) cmbBaudrate.Items.Insert(6, baudrate_76800);
            }
            else
            {
                // For every type other than 2, both AES groups are locked.
                this.grpAESType.Enabled = false;
                this.grpAESKey.Enabled = false;
                // These radio buttons are forced to AES128 and the initial-key choice, so the
                // locked controls stay on those selections.
                this.radAES128.Checked = true;
                this.radAESKeyInit.Checked = true;
                // Removal by value happens only when FindString found the entry, so calling this
                // again on a list without it does nothing.
                if (baudIndex > -1) cmbBaudrate.Items.Remove(baudrate_76800);
            }
        }

        /// <summary>
        /// STR ファイルから文字列を取得する設定
        /// </summary>
        private void SetLocalizedStrings()
        {
            // タブ１
            label1.Text = m_st.getString(147);
            // Assigning through Items[i] replaces an item the designer already created. Each combo
            // box below must already hold at least as many items as the highest index written, or
            // the assignment throws ArgumentOutOfRangeException. cmbSetTarget needs two items.
            cmbSetTarget.Items[0] = m_st.getString(148);
            cmbSetTarget.Items[1] = m_st.getString(241);
            btnSelectFile.Text = m_st.getString(237);

            btnFactoryShipment.Text = m_st.getString(152);
            btnSetting.Text = m_st.getString(153);
            btnReturnSetting.Text = m_st.getString(154);
            btnStop.Text = m_st.getString(155);
            tabPage1.Text = m_st.getString(156);

            // Only these slots are rewritten. Any item beyond the highest index written for a
            // combo box keeps its designer text.
            cmbDataBit.Items[0] = m_st.getString(157);
            cmbDataBit.Items[1] = m_st.getString(158);

            cmbParity.Items[0] = m_st.getString(159);
            cmbParity.Items[1] = m_st.getString(160);
            cmbParity.Items[2] = m_st.getString(161);

            cmbStopBit.Items[0] = m_st.getString(162);
            cmbStopBit.Items[1] = m_st.getString(163);

            cmbIntfPort.Items[0] = m_st.getString(164);
            cmbIntfPort.Items[1] = m_st.getString(165);

            // String 159 is reused as item 0 of the parity, flow-control, check (cmbCCheck) and
            // group (cmbGroup) lists, so changing that one table entry changes all four.
            cmbFlowCtrl.Items[0] = m_st.getString(159);
            cmbFlowCtrl.Items[1] = m_st.getString(166);
            cmbFlowCtrl.Items[2] = m_st.getString(167);

            btnDefaultCom.Text = m_st.getString(168);
            lblBaudrate.Text = m_st.getString(169);
            lblDataBit.Text = m_st.getString(170);
            lblParity.Text = m_st.getString(171);
            lblStopBit.Text = m_st.getString(172);
            lblIntfPort.Text = m_st.getString(173);
            lblFlowCtrl.Text = m_st.getString(174);


            // タブ２
            tabPage4.Text = m_st.getString(175);
            grpNodeSetting.Text = m_st.getString(176);
            lblNodeIDOffset.Text = m_st.getString(177);
            lblAutoParamSync.Text = m_st.getString(178);
            lblExtendedGroup.Text = m_st.getString(179);

            grpAESSecure.Text = m_st.getString(180);

            grpSecure.Text = m_st.getString(182);
            lblSecureKey1.Text = m_st.getString(183);

            // タブ３
            tabPage2.Text = m_st.getString(184);
            lblPreset.Text = m_st.getString(185);
            btnModbusRTU.Text = m_st.getString(186);
            btnModbusASCII.Text = m_st.getString(187);
            btnTransparent.Text = m_st.getString(188);

            grpCheckCode.Text = m_st.getString(189);
            lblCOffset2.Text = m_st.getString(190);
            // Only the first item of cmbCCheck is localized here.
            cmbCCheck.Items[0] = m_st.getString(159);
            chkCStartCode.Text = m_st.getString(191);

            // Indices 192 to 195 fill the four items of cmbCForm, cmbSForm and cmbSForm2nd alike,
            // so the three lists show the same texts in the same order.
            cmbCForm.Items[0] = m_st.getString(192);
            cmbCForm.Items[1] = m_st.getString(193);
            cmbCForm.Items[2] = m_st.getString(194);
            cmbCForm.Items[3] = m_st.getString(195);

            lblCCheck.Text = m_st.getString(196);
            lblCOffset1.Text = m_st.getString(197);
            lblCLength.Text = m_st.getString(198);
            lblCForm.Text = m_st.getString(199);

            grpSendAddr.Text = m_st.getString(200);

            cmbSForm.Items[0] = m_st.getString(192);
            cmbSForm.Items[1] = m_st.getString(193);
            cmbSForm.Items[2] = m_st.getString(194);
            cmbSForm.Items[3] = m_st.getString(195);

            cmbSForm2nd.Items[0] = m_st.getString(192);
            cmbSForm2nd.Items[1] = m_st.getString(193);
            cmbSForm2nd.Items[2] = m_st.getString(194);
            cmbSForm2nd.Items[3] = m_st.getString(195);

            lblSOffset.Text = m_st.getString(201);
            // lblSLength and lblSForm share strings 198 and 199 with lblCLength and lblCForm.
            lblSLength.Text = m_st.getString(198);
            lblSForm.Text = m_st.getString(199);
            // Strings 217 and 218 label both the S and the P first/second format pairs, as set
            // again further down.
            lblS1stFormat.Text = m_st.getString(217);
            lblS2ndFormat.Text = m_st.getString(218);
            lblSBcastAddr.Text = m_st.getString(219);
            lblSBcastSend.Text = m_st.getString(220);
            lblSFixSend.Text = m_st.getString(221);

            // cmbPType gets two items here and cmbSType three below, so those lists need at least
            // that many items.
            cmbPType.Items[0] = m_st.getString(205);
            cmbPType.Items[1] = m_st.getString(206);

            lblSilentInterval.Text = m_st.getString(207);

            grpPacket.Text = m_st.getString(202);
            lblPacketTerminal1.Text = m_st.getString(203);
            lblPacketTerminal2.Text = m_st.getString(204);
            lblPStartCode.Text = m_st.getString(208);
            lblPEndCode.Text = m_st.getString(209);
            lblPOffset.Text = m_st.getString(210);
            lblPOffset2.Text = m_st.getString(211);

            lblTransmitAddress1.Text = m_st.getString(212);
            lblTransmitAddress2.Text = m_st.getString(213);

            cmbSType.Items[0] = m_st.getString(214);
            cmbSType.Items[1] = m_st.getString(215);
            cmbSType.Items[2] = m_st.getString(216);

            lblP1stFormat.Text = m_st.getString(217);
            lblP2ndFormat.Text = m_st.getString(218);
            
            // タブ４
            tabPage3.Text = m_st.getString(227);
            cmbBindType.Items[0] = m_st.getString(223);
            cmbBindType.Items[1] = m_st.getString(224);

            lblBindType.Text = m_st.getString(222);
            lblUnitModem.Text = m_st.getString(225);
            lblRfModemID.Text = m_st.getString(233);

            btnEachAllClear.Text = m_st.getString(226);

            // cmbGroup is the largest list rewritten here and needs at least six items.
            cmbGroup.Items[0] = m_st.getString(159);
            cmbGroup.Items[1] = m_st.getString(228);
            cmbGroup.Items[2] = m_st.getString(229);
            cmbGroup.Items[3] = m_st.getString(230);
            cmbGroup.Items[4] = m_st.getString(231);
            cmbGroup.Items[5] = m_st.getString(232);

            // String 233 is shared by these three modem ID labels and lblRfModemID, and 234 by the
            // three range labels.
            lblModemID3.Text = m_st.getString(233);
            lblModemID2.Text = m_st.getString(233);
            lblModemID1.Text = m_st.getString(233);
            lblNumRange3.Text = m_st.getString(234);
            lblNumRange2.Text = m_st.getString(234);
            lblNumRange1.Text = m_st.getString(234);
            lblGroup.Text = m_st.getString(235);

            // The table text becomes the dialog filter, so it must follow OpenFileDialog's
            // "description|pattern" form. Otherwise setting Filter throws ArgumentException.
            openFileDialog1.Filter = m_st.getString(238);
            openFileDialog1.Title = m_st.getString(236);


            // 上部
            btnConnect.Text = m_st.getString(149);
            btnConnectRead.Text = m_st.getString(150);

            // The state box starts with string 9 on a Gainsboro background.
            this.txtStateSetting.Text = m_st.getString(9);// 設定状態
            this.txtStateSetting.BackColor = Color.Gainsboro;

            this.txtSoftwareName.Text = m_st.getString(0);
            btnAbout.Text = m_st.getString(239);

            // フォームタイトル
            label2.Text = m_st.getString(240);
            // The title joins two table entries around a fixed " Ver." text. If entry 1 were
            // "Tool" and entry 3 were "1.0", the title would read "Tool Ver.1.0".
            this.Text = m_st.getString(1) + " Ver." + m_st.getString(3);


            //メニュー
            ファイルFToolStripMenuItem.Text = m_st.getString(247);
            // The menu texts come from the contiguous range 247 to 258, one entry per menu item in
            // the order written here.
            SetFileOpen_MenuItem.Text = m_st.getString(248);
            SetFileSave_MenuItem.Text = m_st.getString(249);
            SettingToolExit_MenuItem.Text = m_st.getString(250);

            接続ToolStripMenuItem.Text = m_st.getString(251);
            Revert_MenuItem.Text = m_st.getString(252);
            Connect_MenuItem.Text = m_st.getString(253);
            ConnectRead_MenuItem.Text = m_st.getString(254);
            Set_MenuItem.Text = m_st.getString(255);
            FactoryShipmentSet_MenuItem.Text = m_st.getString(256);

            Help_MenuItem.Text = m_st.getString(257);
            Version_MenuItem.Text = m_st.getString(258);

        }

        /// <summary>
        /// イベントリスナー
        /// </summary>
        private void DefineEventHandler()
        {
            // Each += adds another subscription. If this method ran a second time on the same
            // form, every handler below would fire twice per event.
            FormClosing += new FormClosingEventHandler(this.MainGUI_FormClosing);

            // ModifiedChanged is raised when a box's Modified flag changes value. It fires on the
            // first edit after Modified was false, not on every keystroke.
            txtNodeIDOffset.ModifiedChanged += new EventHandler(txtNodeIDOffset_ModifiedChanged);

            //---AES暗号
            txtEncryptionKey01.ModifiedChanged += new EventHandler(txtEncryptionKey01_ModifiedChanged);
            txtEncryptionKey02.ModifiedChanged += new EventHandler(txtEncryptionKey02_ModifiedChanged);
            txtEncryptionKey03.ModifiedChanged += new EventHandler(txtEncryptionKey03_ModifiedChanged);
            txtEncryptionKey04.ModifiedChanged += new EventHandler(txtEncryptionKey04_ModifiedChanged);
            txtEncryptionKey05.ModifiedChanged += new EventHandler(txtEncryptionKey05_ModifiedChanged);
            txtEncryptionKey06.ModifiedChanged += new EventHandler(txtEncryptionKey06_ModifiedChanged);
            txtEncryptionKey07.ModifiedChanged += new EventHandler(txtEncryptionKey07_ModifiedChanged);
            txtEncryptionKey08.ModifiedChanged += new EventHandler(txtEncryptionKey08_ModifiedChanged);
            txtEncryptionKey09.ModifiedChanged += new EventHandler(txtEncryptionKey09_ModifiedChanged);
            txtEncryptionKey10.ModifiedChanged += new EventHandler(txtEncryptionKey10_ModifiedChanged);
            txtEncryptionKey11.ModifiedChanged += new EventHandler(txtEncryptionKey11_ModifiedChanged);
            txtEncryptionKey12.ModifiedChanged += new EventHandler(txtEncryptionKey12_ModifiedChanged);
            txtEncryptionKey13.ModifiedChanged += new EventHandler(txtEncryptionKey13_ModifiedChanged);
            txtEncryptionKey14.ModifiedChanged += new EventHandler(txtEncryptionKey14_ModifiedChanged);
            txtEncryptionKey15.ModifiedChanged += new EventHandler(txtEncryptionKey15_ModifiedChanged);
            txtEncryptionKey16.ModifiedChanged += new EventHandler(txtEncryptionKey16_ModifiedChanged);

            // Eight secure key boxes follow the same one-handler-per-box pattern.
            txtSecureKey1.ModifiedChanged += new EventHandler(txtSecureKey1_ModifiedChanged);
            txtSecureKey2.ModifiedChanged += new EventHandler(txtSecureKey2_ModifiedChanged);
            txtSecureKey3.ModifiedChanged += new EventHandler(txtSecureKey3_ModifiedChanged);
            txtSecureKey4.ModifiedChanged += new EventHandler(txtSecureKey4_ModifiedChanged);
            txtSecureKey5.ModifiedChanged += new EventHandler(txtSecureKey5_ModifiedChanged);
            txtSecureKey6.ModifiedChanged += new EventHandler(txtSecureKey6_ModifiedChanged);
            txtSecureKey7.ModifiedChanged += new EventHandler(txtSecureKey7_ModifiedChanged);
            txtSecureKey8.ModifiedChanged += new EventHandler(txtSecureKey8_ModifiedChanged);

            txtSilentInterval.ModifiedChanged += new EventHandler(txtSilentInterval_ModifiedChanged);

            //---packet
            txtPStartCode.ModifiedChanged += new EventHandler(txtPStartCode_ModifiedChanged);
            txtPEndCode.ModifiedChanged += new EventHandler(txtPEndCode_ModifiedChanged);
            txtPOffset.ModifiedChanged += new EventHandler(txtPOffset_ModifiedChanged);
            txtPStartCode2nd.ModifiedChanged += new EventHandler(txtPStartCode2nd_ModifiedChanged);
            txtPEndCode2nd.ModifiedChanged += new EventHandler(txtPEndCode2nd_ModifiedChanged);
            txtPOffset2nd.ModifiedChanged += new EventHandler(txtPOffset2nd_ModifiedChanged);
            txtSOffset.ModifiedChanged += new EventHandler(txtSOffset_ModifiedChanged);
            txtSLength.ModifiedChanged += new EventHandler(txtSLength_ModifiedChanged);
            txtSOffset2nd.ModifiedChanged += new EventHandler(txtSOffset2nd_ModifiedChanged);
            txtSLength2nd.ModifiedChanged += new EventHandler(txtSLength2nd_ModifiedChanged);
            txtSBcastAddr.ModifiedChanged += new EventHandler(txtSBcastAddr_ModifiedChanged);
            txtCOffset.ModifiedChanged += new EventHandler(txtCOffset_ModifiedChanged);
            txtCLength.ModifiedChanged += new EventHandler(txtCLength_ModifiedChanged);
            
            //本体グループ
            txtModemID1.ModifiedChanged += new EventHandler(txtModemID1_ModifiedChanged);
            txtModemID2.ModifiedChanged += new EventHandler(txtModemID2_ModifiedChanged);
            txtModemID3.ModifiedChanged += new EventHandler(txtModemID3_ModifiedChanged);
            txtModemID4.ModifiedChanged += new EventHandler(txtModemID4_ModifiedChanged);
            txtModemID5.ModifiedChanged += new EventHandler(txtModemID5_ModifiedChanged);
            txtModemID6.ModifiedChanged += new EventHandler(txtModemID6_ModifiedChanged);
            txtModemID7.ModifiedChanged += new EventHandler(txtModemID7_ModifiedChanged);
            txtModemID8.ModifiedChanged += new EventHandler(txtModemID8_ModifiedChanged);
            txtModemID9.ModifiedChanged += new EventHandler(txtModemID9_ModifiedChanged);
            txtModemID10.ModifiedChanged += new EventHandler(txtModemID10_ModifiedChanged);
            txtModemID11.ModifiedChanged += new EventHandler(txtModemID11_ModifiedChanged);
            txtModemID12.ModifiedChanged += new EventHandler(txtModemID12_ModifiedChanged);
            txtModemID13.ModifiedChanged += new EventHandler(txtModemID13_ModifiedChanged);
            txtModemID14.ModifiedChanged += new EventHandler(txtModemID14_ModifiedChanged);
            txtModemID15.ModifiedChanged += new EventHandler(txtModemID15_ModifiedChanged);
            txtModemID16.ModifiedChanged += new EventHandler(txtModemID16_ModifiedChanged);
            txtModemID17.ModifiedChanged += new EventHandler(txtModemID17_ModifiedChanged);
            txtModemID18.ModifiedChanged += new EventHandler(txtModemID18_ModifiedChanged);
            txtModemID19.ModifiedChanged += new EventHandler(txtModemID19_ModifiedChanged);
            txtModemID20.ModifiedChanged += new EventHandler(txtModemID20_ModifiedChanged);
            txtModemID21.ModifiedChanged += new EventHandler(txtModemID21_ModifiedChanged);
            txtModemID22.ModifiedChanged += new EventHandler(txtModemID22_ModifiedChanged);
            txtModemID23.ModifiedChanged += new EventHandler(txtModemID23_ModifiedChanged);
            txtModemID24.ModifiedChanged += new EventHandler(txtModemID24_ModifiedChanged);
            txtModemID25.ModifiedChanged += new EventHandler(txtModemID25_ModifiedChanged);

            //ユニット無線機グループ
            txtUnit01.ModifiedChanged += new EventHandler(txtUnit01_ModifiedChanged);
            txtUnit02.ModifiedChanged += new EventHandler(txtUnit02_ModifiedChanged);
            txtUnit03.ModifiedChanged += new EventHandler(txtUnit03_ModifiedChanged);
            txtUnit04.ModifiedChanged += new EventHandler(txtUnit04_ModifiedChanged);
            txtUnit05.ModifiedChanged += new EventHandler(txtUnit05_ModifiedChanged);
            txtUnit06.ModifiedChanged += new EventHandler(txtUnit06_ModifiedChanged);
            txtUnit07.ModifiedChanged += new EventHandler(txtUnit07_ModifiedChanged);
            txtUnit08.ModifiedChanged += new EventHandler(txtUnit08_ModifiedChanged);
            txtUnit09.ModifiedChanged += new EventHandler(txtUnit09_ModifiedChanged);
            txtUnit10.ModifiedChanged += new EventHandler(txtUnit10_ModifiedChanged);
            txtUnit11.ModifiedChanged += new EventHandler(txtUnit11_ModifiedChanged);
            txtUnit12.ModifiedChanged += new EventHandler(txtUnit12_ModifiedChanged);
            txtUnit13.ModifiedChanged += new EventHandler(txtUnit13_ModifiedChanged);
            txtUnit14.ModifiedChanged += new EventHandler(txtUnit14_ModifiedChanged);
            txtUnit15.ModifiedChanged += new EventHandler(txtUnit15_ModifiedChanged);
            txtUnit16.ModifiedChanged += new EventHandler(txtUnit16_ModifiedChanged);
            txtUnit17.ModifiedChanged += new EventHandler(txtUnit17_ModifiedChanged);
            txtUnit18.ModifiedChanged += new EventHandler(txtUnit18_ModifiedChanged);
            txtUnit19.ModifiedChanged += new EventHandler(txtUnit19_ModifiedChanged);
            txtUnit20.ModifiedChanged += new EventHandler(txtUnit20_ModifiedChanged);
            txtUnit21.ModifiedChanged += new EventHandler(txtUnit21_ModifiedChanged);
            txtUnit22.ModifiedChanged += new EventHandler(txtUnit22_ModifiedChanged);
            txtUnit23.ModifiedChanged += new EventHandler(txtUnit23_ModifiedChanged);
            txtUnit24.ModifiedChanged += new EventHandler(txtUnit24_ModifiedChanged);
            txtUnit25.ModifiedChanged += new EventHandler(txtUnit25_ModifiedChanged);
            txtUnit26.ModifiedChanged += new EventHandler(txtUnit26_ModifiedChanged);
            txtUnit27.ModifiedChanged += new EventHandler(txtUnit27_ModifiedChanged);
            txtUnit28.ModifiedChanged += new EventHandler(txtUnit28_ModifiedChanged);
            txtUnit29.ModifiedChanged += new EventHandler(txtUnit29_ModifiedChanged);
            txtUnit30.ModifiedChanged += new EventHandler(txtUnit30_ModifiedChanged);
            txtUnit31.ModifiedChanged += new EventHandler(txtUnit31_ModifiedChanged);
            txtUnit32.ModifiedChanged += new EventHandler(txtUnit32_ModifiedChanged);
            txtUnit33.ModifiedChanged += new EventHandler(txtUnit33_ModifiedChanged);
            txtUnit34.ModifiedChanged += new EventHandler(txtUnit34_ModifiedChanged);
            txtUnit35.ModifiedChanged += new EventHandler(txtUnit35_ModifiedChanged);
            txtUnit36.ModifiedChanged += new EventHandler(txtUnit36_ModifiedChanged);
            txtUnit37.ModifiedChanged += new EventHandler(txtUnit37_ModifiedChanged);
            txtUnit38.ModifiedChanged += new EventHandler(txtUnit38_ModifiedChanged);
            txtUnit39.ModifiedChanged += new EventHandler(txtUnit39_ModifiedChanged);
            txtUnit40.ModifiedChanged += new EventHandler(txtUnit40_ModifiedChanged);
            txtUnit41.ModifiedChanged += new EventHandler(txtUnit41_ModifiedChanged);
            txtUnit42.ModifiedChanged += new EventHandler(txtUnit42_ModifiedChanged);
            txtUnit43.ModifiedChanged += new EventHandler(txtUnit43_ModifiedChanged);
            txtUnit44.ModifiedChanged += new EventHandler(txtUnit44_ModifiedChanged);
            txtUnit45.ModifiedChanged += new EventHandler(txtUnit45_ModifiedChanged);
            txtUnit46.ModifiedChanged += new EventHandler(txtUnit46_ModifiedChanged);
            txtUnit47.ModifiedChanged += new EventHandler(txtUnit47_ModifiedChanged);
            txtUnit48.ModifiedChanged += new EventHandler(txtUnit48_ModifiedChanged);
            txtUnit49.ModifiedChanged += new EventHandler(txtUnit49_ModifiedChanged);
            txtUnit50.ModifiedChanged += new EventHandler(txtUnit50_ModifiedChanged);
            txtUnit51.ModifiedChanged += new EventHandler(txtUnit51_ModifiedChanged);
            txtUnit52.ModifiedChanged += new EventHandler(txtUnit52_ModifiedChanged);
            txtUnit53.ModifiedChanged += new EventHandler(txtUnit53_ModifiedChanged);
            txtUnit54.ModifiedChanged += new EventHandler(txtUnit54_ModifiedChanged);
            txtUnit55.ModifiedChanged += new EventHandler(txtUnit55_ModifiedChanged);
            txtUnit56.ModifiedChanged += new EventHandler(txtUnit56_ModifiedChanged);
            txtUnit57.ModifiedChanged += new EventHandler(txtUnit57_ModifiedChanged);
            txtUnit58.ModifiedChanged += new EventHandler(txtUnit58_ModifiedChanged);
            txtUnit59.ModifiedChanged += new EventHandler(txtUnit59_ModifiedChanged);
            txtUnit60.ModifiedChanged += new EventHandler(txtUnit60_ModifiedChanged);
            txtUnit61.ModifiedChanged += new EventHandler(txtUnit61_ModifiedChanged);
            txtUnit62.ModifiedChanged += new EventHandler(txtUnit62_ModifiedChanged);
            txtUnit63.ModifiedChanged += new EventHandler(txtUnit63_ModifiedChanged);
            txtUnit64.ModifiedChanged += new EventHandler(txtUnit64_ModifiedChanged);
            txtUnit65.ModifiedChanged += new EventHandler(txtUnit65_ModifiedChanged);
            txtUnit66.ModifiedChanged += new EventHandler(txtUnit66_ModifiedChanged);
            txtUnit67.ModifiedChanged += new EventHandler(txtUnit67_ModifiedChanged);
            txtUnit68.ModifiedChanged += new EventHandler(txtUnit68_ModifiedChanged);
            txtUnit69.ModifiedChanged += new EventHandler(txtUnit69_ModifiedChanged);
            txtUnit70.ModifiedChanged += new EventHandler(txtUnit70_ModifiedChanged);
            txtUnit71.ModifiedChanged += new EventHandler(txtUnit71_ModifiedChanged);
            txtUnit72.ModifiedChanged += new EventHandler(txtUnit72_ModifiedChanged);
            txtUnit73.ModifiedChanged += new EventHandler(txtUnit73_ModifiedChanged);
            txtUnit74.ModifiedChanged += new EventHandler(txtUnit74_ModifiedChanged);
            txtUnit75.ModifiedChanged += new EventHandler(txtUnit75_ModifiedChanged);
            txtUnit76.ModifiedChanged += new EventHandler(txtUnit76_ModifiedChanged);
            txtUnit77.ModifiedChanged += new EventHandler(txtUnit77_ModifiedChanged);
            txtUnit78.ModifiedChanged += new EventHandler(txtUnit78_ModifiedChanged);
            txtUnit79.ModifiedChanged += new EventHandler(txtUnit79_ModifiedChanged);
            txtUnit80.ModifiedChanged += new EventHandler(txtUnit80_ModifiedChanged);
            txtUnit81.ModifiedChanged += new EventHandler(txtUnit81_ModifiedChanged);
            txtUnit82.ModifiedChanged += new EventHandler(txtUnit82_ModifiedChanged);
            txtUnit83.ModifiedChanged += new EventHandler(txtUnit83_ModifiedChanged);
            txtUnit84.ModifiedChanged += new EventHandler(txtUnit84_ModifiedChanged);
            txtUnit85.ModifiedChanged += new EventHandler(txtUnit85_ModifiedChanged);
            txtUnit86.ModifiedChanged += new EventHandler(txtUnit86_ModifiedChanged);
            txtUnit87.ModifiedChanged += new EventHandler(txtUnit87_ModifiedChanged);
            txtUnit88.ModifiedChanged += new EventHandler(txtUnit88_ModifiedChanged);
            txtUnit89.ModifiedChanged += new EventHandler(txtUnit89_ModifiedChanged);
            txtUnit90.ModifiedChanged += new EventHandler(txtUnit90_ModifiedChanged);
            txtUnit91.ModifiedChanged += new EventHandler(txtUnit91_ModifiedChanged);
            txtUnit92.ModifiedChanged += new EventHandler(txtUnit92_ModifiedChanged);
            txtUnit93.ModifiedChanged += new EventHandler(txtUnit93_ModifiedChanged);
            txtUnit94.ModifiedChanged += new EventHandler(txtUnit94_ModifiedChanged);
            txtUnit95.ModifiedChanged += new EventHandler(txtUnit95_ModifiedChanged);
            txtUnit96.ModifiedChanged += new EventHandler(txtUnit96_ModifiedChanged);
            txtUnit97.ModifiedChanged += new EventHandler(txtUnit97_ModifiedChanged);
            txtUnit98.ModifiedChanged += new EventHandler(txtUnit98_ModifiedChanged);
            txtUnit99.ModifiedChanged += new EventHandler(txtUnit99_ModifiedChanged);
        }
 
        /// <summary>
        /// Sets the form's starting values from the saved configuration, or from defaults when the
        /// file cannot be opened, loaded or validated.
        /// </summary>
        private void InitializeConfig()
        {
            // This stays null on the path where the file cannot be opened; it is only read inside
            // the else branch.
            ApplicationConfig localApplicationConfig = null;

            // The flow-control label and combo box are hidden on every start, before any
            // configuration is applied.
            this.lblFlowCtrl.Visible = false;
            this.cmbFlowCtrl.Visible = false;

            // Both flags are held true only while the settings below are applied, and they are set
            // back to false at the end of this method.
            m_rangeFlg = true;
            m_grpFlg = true;
            Config localConfig = new Config();
            // Three outcomes lead to setApplicationDefault: the file cannot be opened, loadXML
            // fails, or checkConfigData rejects the data.
            if (!localConfig.fileOpen())
            {
                setApplicationDefault();
            }
            else
            {
                localApplicationConfig = new ApplicationConfig();
                // A failed load applies defaults, but it does not skip the check below. That check
                // still runs on the same object and can still reach setApplication if it passes.
                if (!localConfig.loadXML(ref localApplicationConfig))
                {
                    setApplicationDefault();
                }

                // Only data that passes checkConfigData(false, true) reaches setApplication, where
                // it is passed with true as the second argument.
                if (!localApplicationConfig.checkConfigData(false, true))
                {
                    setApplicationDefault();
                }
                else
                {
                    this.setApplication(localApplicationConfig, true);
                }
            }
            // The flags are cleared here on every path that returns normally, whichever branch
            // above was taken.
            m_rangeFlg = false;
            m_grpFlg = false;
        }

    }
}
