/*
 * Creates the main form's controls, suspends layout, sets up the first controls and their event
 * handlers, then finishes by calling InitializeComponentPart2 through Part5 in order.
 */
namespace RFModem.Gui
{
    using System;
	using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using System.IO.Ports;

    /// <summary>
    /// Windows Form for the Main Screen.
    /// </summary>
    public partial class MainGUI : System.Windows.Forms.Form
    {
        #region UIの初期化
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSetTarget = new System.Windows.Forms.ComboBox();
            this.txtSelectFile = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnReturnSetting = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.tabConfig = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnDefaultCom = new System.Windows.Forms.Button();
            this.cmbBaudrate = new System.Windows.Forms.ComboBox();
            this.cmbDataBit = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbStopBit = new System.Windows.Forms.ComboBox();
            this.cmbFlowCtrl = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblDataBit = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.lblFlowCtrl = new System.Windows.Forms.Label();
            this.lblIntfPort = new System.Windows.Forms.Label();
            this.cmbIntfPort = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grpNodeSetting = new System.Windows.Forms.GroupBox();
            this.lblExtendedGroup = new System.Windows.Forms.Label();
            this.chkExtendedGroup = new System.Windows.Forms.CheckBox();
            this.lblAutoParamSync = new System.Windows.Forms.Label();
            this.chkAutoParamSync = new System.Windows.Forms.CheckBox();
            this.txtNodeIDOffset = new System.Windows.Forms.TextBox();
            this.lblNodeIDOffset = new System.Windows.Forms.Label();
            this.grpWhitening = new System.Windows.Forms.GroupBox();
            this.grpAESSecure = new System.Windows.Forms.GroupBox();
            this.grpAESType = new System.Windows.Forms.GroupBox();
            this.radAES256 = new System.Windows.Forms.RadioButton();
            this.radAES128 = new System.Windows.Forms.RadioButton();
            this.grpAESKey = new System.Windows.Forms.GroupBox();
            this.txtEncryptionKey16 = new System.Windows.Forms.TextBox();
            this.radAESKeyInit = new System.Windows.Forms.RadioButton();
            this.txtEncryptionKey15 = new System.Windows.Forms.TextBox();
            this.radAESKeyChange = new System.Windows.Forms.RadioButton();
            this.txtEncryptionKey14 = new System.Windows.Forms.TextBox();
            this.radAESKeyNotChange = new System.Windows.Forms.RadioButton();
            this.txtEncryptionKey13 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey12 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey11 = new System.Windows.Forms.TextBox();
            this.lblEncKey14 = new System.Windows.Forms.Label();
            this.txtEncryptionKey09 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey10 = new System.Windows.Forms.TextBox();
            this.lblEncKey13 = new System.Windows.Forms.Label();
            this.lblEncKey12 = new System.Windows.Forms.Label();
            this.lblEncKey11 = new System.Windows.Forms.Label();
            this.lblEncKey10 = new System.Windows.Forms.Label();
            this.lblEncKey09 = new System.Windows.Forms.Label();
            this.lblEncKey08 = new System.Windows.Forms.Label();
            this.lblEncKey07 = new System.Windows.Forms.Label();
            this.lblEncKey06 = new System.Windows.Forms.Label();
            this.lblEncKey05 = new System.Windows.Forms.Label();
            this.lblEncKey04 = new System.Windows.Forms.Label();
            this.lblEncKey03 = new System.Windows.Forms.Label();
            this.lblEncKey02 = new System.Windows.Forms.Label();
            this.lblEncKey01 = new System.Windows.Forms.Label();
            this.txtEncryptionKey08 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey07 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey06 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey05 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey04 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey03 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey01 = new System.Windows.Forms.TextBox();
            this.txtEncryptionKey02 = new System.Windows.Forms.TextBox();
            this.chkAESSecure = new System.Windows.Forms.CheckBox();
            this.chkWhitening = new System.Windows.Forms.CheckBox();
            this.grpSecure = new System.Windows.Forms.GroupBox();
            this.lblSecureKey8 = new System.Windows.Forms.Label();
            this.chkSecureKey1 = new System.Windows.Forms.CheckBox();
            this.lblSecureKey7 = new System.Windows.Forms.Label();
            this.lblSecureKey6 = new System.Windows.Forms.Label();
            this.lblSecureKey5 = new System.Windows.Forms.Label();
            this.txtSecureKey8 = new System.Windows.Forms.TextBox();
            this.txtSecureKey7 = new System.Windows.Forms.TextBox();
            this.txtSecureKey6 = new System.Windows.Forms.TextBox();
            this.txtSecureKey5 = new System.Windows.Forms.TextBox();
            this.lblSecureKey4 = new System.Windows.Forms.Label();
            this.lblSecureKey3 = new System.Windows.Forms.Label();
            this.lblSecureKey2 = new System.Windows.Forms.Label();
            this.txtSecureKey4 = new System.Windows.Forms.TextBox();
            this.txtSecureKey3 = new System.Windows.Forms.TextBox();
            this.txtSecureKey2 = new System.Windows.Forms.TextBox();
            this.txtSecureKey1 = new System.Windows.Forms.TextBox();
            this.lblSecureKey1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblPreset = new System.Windows.Forms.Label();
            this.btnTransparent = new System.Windows.Forms.Button();
            this.btnModbusASCII = new System.Windows.Forms.Button();
            this.btnModbusRTU = new System.Windows.Forms.Button();
            this.grpCheckCode = new System.Windows.Forms.GroupBox();
            this.lblCOffset2 = new System.Windows.Forms.Label();
            this.cmbCCheck = new System.Windows.Forms.ComboBox();
            this.chkCStartCode = new System.Windows.Forms.CheckBox();
            this.cmbCForm = new System.Windows.Forms.ComboBox();
            this.lblCCheck = new System.Windows.Forms.Label();
            this.lblCOffset1 = new System.Windows.Forms.Label();
            this.txtCOffset = new System.Windows.Forms.TextBox();
            this.txtCLength = new System.Windows.Forms.TextBox();
            this.lblCLength = new System.Windows.Forms.Label();
            this.lblCForm = new System.Windows.Forms.Label();
            this.grpSendAddr = new System.Windows.Forms.GroupBox();
            this.lblSFixSend = new System.Windows.Forms.Label();
            this.lblTransmitAddress2 = new System.Windows.Forms.Label();
            this.lblTransmitAddress1 = new System.Windows.Forms.Label();
            this.cmbSForm2nd = new System.Windows.Forms.ComboBox();
            this.txtSLength2nd = new System.Windows.Forms.TextBox();
            this.txtSOffset2nd = new System.Windows.Forms.TextBox();
            this.lblS2ndFormat = new System.Windows.Forms.Label();
            this.lblS1stFormat = new System.Windows.Forms.Label();
            this.cmbSType = new System.Windows.Forms.ComboBox();
            this.lblSBcastSend = new System.Windows.Forms.Label();
            this.txtSBcastAddr = new System.Windows.Forms.TextBox();
            this.lblSBcastAddr = new System.Windows.Forms.Label();
            this.cmbSForm = new System.Windows.Forms.ComboBox();
            this.lblSOffset = new System.Windows.Forms.Label();
            this.lblSLength = new System.Windows.Forms.Label();
            this.txtSLength = new System.Windows.Forms.TextBox();
            this.txtSOffset = new System.Windows.Forms.TextBox();
            this.lblSForm = new System.Windows.Forms.Label();
            this.grpPacket = new System.Windows.Forms.GroupBox();
            this.lblPacketTerminal2 = new System.Windows.Forms.Label();
            this.lblPacketTerminal1 = new System.Windows.Forms.Label();
            this.chk2ndFormat = new System.Windows.Forms.CheckBox();
            this.txtPOffset2nd = new System.Windows.Forms.TextBox();
            this.txtPEndCode2nd = new System.Windows.Forms.TextBox();
            this.txtPStartCode2nd = new System.Windows.Forms.TextBox();
            this.lblP2ndFormat = new System.Windows.Forms.Label();
            this.lblP1stFormat = new System.Windows.Forms.Label();
            this.lblPOffset2 = new System.Windows.Forms.Label();
            this.cmbPType = new System.Windows.Forms.ComboBox();
            this.txtSilentInterval = new System.Windows.Forms.TextBox();
            this.lblSilentInterval = new System.Windows.Forms.Label();
            this.txtPStartCode = new System.Windows.Forms.TextBox();
            this.txtPEndCode = new System.Windows.Forms.TextBox();
            this.txtPOffset = new System.Windows.Forms.TextBox();
            this.lblPStartCode = new System.Windows.Forms.Label();
            this.lblPEndCode = new System.Windows.Forms.Label();
            this.lblPOffset = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbBindType = new System.Windows.Forms.ComboBox();
            this.lblBindType = new System.Windows.Forms.Label();
            this.grpBindEach = new System.Windows.Forms.GroupBox();
            this.lblRfModemID = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnEachAllClear = new System.Windows.Forms.Button();
            this.txtUnit90 = new System.Windows.Forms.TextBox();
            this.txtUnit89 = new System.Windows.Forms.TextBox();
            this.txtUnit88 = new System.Windows.Forms.TextBox();
            this.txtUnit87 = new System.Windows.Forms.TextBox();
            this.txtUnit86 = new System.Windows.Forms.TextBox();
            this.txtUnit85 = new System.Windows.Forms.TextBox();
            this.txtUnit84 = new System.Windows.Forms.TextBox();
            this.txtUnit83 = new System.Windows.Forms.TextBox();
            this.txtUnit82 = new System.Windows.Forms.TextBox();
            this.txtUnit81 = new System.Windows.Forms.TextBox();
            this.txtUnit99 = new System.Windows.Forms.TextBox();
            this.txtUnit98 = new System.Windows.Forms.TextBox();
            this.txtUnit97 = new System.Windows.Forms.TextBox();
            this.txtUnit96 = new System.Windows.Forms.TextBox();
            this.txtUnit95 = new System.Windows.Forms.TextBox();
            this.txtUnit94 = new System.Windows.Forms.TextBox();
            this.txtUnit93 = new System.Windows.Forms.TextBox();
            this.txtUnit92 = new System.Windows.Forms.TextBox();
            this.txtUnit91 = new System.Windows.Forms.TextBox();
            this.lblUnit99 = new System.Windows.Forms.Label();
            this.lblUnit98 = new System.Windows.Forms.Label();
            this.lblUnit97 = new System.Windows.Forms.Label();
            this.lblUnit96 = new System.Windows.Forms.Label();
            this.lblUnit95 = new System.Windows.Forms.Label();
            this.lblUnit94 = new System.Windows.Forms.Label();
            this.lblUnit93 = new System.Windows.Forms.Label();
            this.lblUnit92 = new System.Windows.Forms.Label();
            this.lblUnit91 = new System.Windows.Forms.Label();
            this.txtUnit80 = new System.Windows.Forms.TextBox();
            this.txtUnit79 = new System.Windows.Forms.TextBox();
            this.txtUnit78 = new System.Windows.Forms.TextBox();
            this.txtUnit77 = new System.Windows.Forms.TextBox();
            this.txtUnit76 = new System.Windows.Forms.TextBox();
            this.txtUnit75 = new System.Windows.Forms.TextBox();
            this.txtUnit74 = new System.Windows.Forms.TextBox();
            this.txtUnit73 = new System.Windows.Forms.TextBox();
            this.txtUnit72 = new System.Windows.Forms.TextBox();
            this.txtUnit71 = new System.Windows.Forms.TextBox();
            this.lblUnit90 = new System.Windows.Forms.Label();
            this.lblUnit89 = new System.Windows.Forms.Label();
            this.lblUnit88 = new System.Windows.Forms.Label();
            this.lblUnit87 = new System.Windows.Forms.Label();
            this.lblUnit86 = new System.Windows.Forms.Label();
            this.lblUnit85 = new System.Windows.Forms.Label();
            this.lblUnit84 = new System.Windows.Forms.Label();
            this.lblUnit83 = new System.Windows.Forms.Label();
            this.lblUnit82 = new System.Windows.Forms.Label();
            this.lblUnit81 = new System.Windows.Forms.Label();
            this.txtUnit70 = new System.Windows.Forms.TextBox();
            this.txtUnit69 = new System.Windows.Forms.TextBox();
            this.txtUnit68 = new System.Windows.Forms.TextBox();
            this.txtUnit67 = new System.Windows.Forms.TextBox();
            this.txtUnit66 = new System.Windows.Forms.TextBox();
            this.txtUnit65 = new System.Windows.Forms.TextBox();
            this.txtUnit64 = new System.Windows.Forms.TextBox();
            this.txtUnit63 = new System.Windows.Forms.TextBox();
            this.txtUnit62 = new System.Windows.Forms.TextBox();
            this.txtUnit61 = new System.Windows.Forms.TextBox();
            this.lblUnit80 = new System.Windows.Forms.Label();
            this.lblUnit79 = new System.Windows.Forms.Label();
            this.lblUnit78 = new System.Windows.Forms.Label();
            this.lblUnit77 = new System.Windows.Forms.Label();
            this.lblUnit76 = new System.Windows.Forms.Label();
            this.lblUnit75 = new System.Windows.Forms.Label();
            this.lblUnit74 = new System.Windows.Forms.Label();
            this.lblUnit73 = new System.Windows.Forms.Label();
            this.lblUnit72 = new System.Windows.Forms.Label();
            this.lblUnit71 = new System.Windows.Forms.Label();
            this.txtUnit60 = new System.Windows.Forms.TextBox();
            this.txtUnit59 = new System.Windows.Forms.TextBox();
            this.txtUnit58 = new System.Windows.Forms.TextBox();
            this.txtUnit57 = new System.Windows.Forms.TextBox();
            this.txtUnit56 = new System.Windows.Forms.TextBox();
            this.txtUnit55 = new System.Windows.Forms.TextBox();
            this.txtUnit54 = new System.Windows.Forms.TextBox();
            this.txtUnit53 = new System.Windows.Forms.TextBox();
            this.txtUnit52 = new System.Windows.Forms.TextBox();
            this.txtUnit51 = new System.Windows.Forms.TextBox();
            this.lblUnit70 = new System.Windows.Forms.Label();
            this.lblUnit69 = new System.Windows.Forms.Label();
            this.lblUnit68 = new System.Windows.Forms.Label();
            this.lblUnit67 = new System.Windows.Forms.Label();
            this.lblUnit66 = new System.Windows.Forms.Label();
            this.lblUnit65 = new System.Windows.Forms.Label();
            this.lblUnit64 = new System.Windows.Forms.Label();
            this.lblUnit63 = new System.Windows.Forms.Label();
            this.lblUnit62 = new System.Windows.Forms.Label();
            this.lblUnit61 = new System.Windows.Forms.Label();
            this.txtUnit50 = new System.Windows.Forms.TextBox();
            this.txtUnit49 = new System.Windows.Forms.TextBox();
            this.txtUnit48 = new System.Windows.Forms.TextBox();
            this.txtUnit47 = new System.Windows.Forms.TextBox();
            this.txtUnit46 = new System.Windows.Forms.TextBox();
            this.txtUnit45 = new System.Windows.Forms.TextBox();
            this.txtUnit44 = new System.Windows.Forms.TextBox();
            this.txtUnit43 = new System.Windows.Forms.TextBox();
            this.txtUnit42 = new System.Windows.Forms.TextBox();
            this.txtUnit41 = new System.Windows.Forms.TextBox();
            this.lblUnit60 = new System.Windows.Forms.Label();
            this.lblUnit59 = new System.Windows.Forms.Label();
            this.lblUnit58 = new System.Windows.Forms.Label();
            this.lblUnit57 = new System.Windows.Forms.Label();
            this.lblUnit56 = new System.Windows.Forms.Label();
            this.lblUnit55 = new System.Windows.Forms.Label();
            this.lblUnit54 = new System.Windows.Forms.Label();
            this.lblUnit53 = new System.Windows.Forms.Label();
            this.lblUnit52 = new System.Windows.Forms.Label();
            this.lblUnit51 = new System.Windows.Forms.Label();
            this.txtUnit40 = new System.Windows.Forms.TextBox();
            this.txtUnit39 = new System.Windows.Forms.TextBox();
            this.txtUnit38 = new System.Windows.Forms.TextBox();
            this.txtUnit37 = new System.Windows.Forms.TextBox();
            this.txtUnit36 = new System.Windows.Forms.TextBox();
            this.txtUnit35 = new System.Windows.Forms.TextBox();
            this.txtUnit34 = new System.Windows.Forms.TextBox();
            this.txtUnit33 = new System.Windows.Forms.TextBox();
            this.txtUnit32 = new System.Windows.Forms.TextBox();
            this.txtUnit31 = new System.Windows.Forms.TextBox();
            this.lblUnit50 = new System.Windows.Forms.Label();
            this.lblUnit49 = new System.Windows.Forms.Label();
            this.lblUnit48 = new System.Windows.Forms.Label();
            this.lblUnit47 = new System.Windows.Forms.Label();
            this.lblUnit46 = new System.Windows.Forms.Label();
            this.lblUnit45 = new System.Windows.Forms.Label();
            this.lblUnit44 = new System.Windows.Forms.Label();
            this.lblUnit43 = new System.Windows.Forms.Label();
            this.lblUnit42 = new System.Windows.Forms.Label();
            this.lblUnit41 = new System.Windows.Forms.Label();
            this.txtUnit30 = new System.Windows.Forms.TextBox();
            this.txtUnit29 = new System.Windows.Forms.TextBox();
            this.txtUnit28 = new System.Windows.Forms.TextBox();
            this.txtUnit27 = new System.Windows.Forms.TextBox();
            this.txtUnit26 = new System.Windows.Forms.TextBox();
            this.txtUnit25 = new System.Windows.Forms.TextBox();
            this.txtUnit24 = new System.Windows.Forms.TextBox();
            this.txtUnit23 = new System.Windows.Forms.TextBox();
            this.txtUnit22 = new System.Windows.Forms.TextBox();
            this.txtUnit21 = new System.Windows.Forms.TextBox();
            this.lblUnit40 = new System.Windows.Forms.Label();
            this.lblUnit39 = new System.Windows.Forms.Label();
            this.lblUnit38 = new System.Windows.Forms.Label();
            this.lblUnit37 = new System.Windows.Forms.Label();
            this.lblUnit36 = new System.Windows.Forms.Label();
            this.lblUnit35 = new System.Windows.Forms.Label();
            this.lblUnit34 = new System.Windows.Forms.Label();
            this.lblUnit33 = new System.Windows.Forms.Label();
            this.lblUnit32 = new System.Windows.Forms.Label();
            this.lblUnit31 = new System.Windows.Forms.Label();
            this.txtUnit20 = new System.Windows.Forms.TextBox();
            this.txtUnit19 = new System.Windows.Forms.TextBox();
            this.txtUnit18 = new System.Windows.Forms.TextBox();
            this.txtUnit17 = new System.Windows.Forms.TextBox();
            this.txtUnit16 = new System.Windows.Forms.TextBox();
            this.txtUnit15 = new System.Windows.Forms.TextBox();
            this.txtUnit14 = new System.Windows.Forms.TextBox();
            this.txtUnit13 = new System.Windows.Forms.TextBox();
            this.txtUnit12 = new System.Windows.Forms.TextBox();
            this.txtUnit11 = new System.Windows.Forms.TextBox();
            this.lblUnit30 = new System.Windows.Forms.Label();
            this.lblUnit29 = new System.Windows.Forms.Label();
            this.lblUnit28 = new System.Windows.Forms.Label();
            this.lblUnit27 = new System.Windows.Forms.Label();
            this.lblUnit26 = new System.Windows.Forms.Label();
            this.lblUnit25 = new System.Windows.Forms.Label();
            this.lblUnit24 = new System.Windows.Forms.Label();
            this.lblUnit23 = new System.Windows.Forms.Label();
            this.lblUnit22 = new System.Windows.Forms.Label();
            this.lblUnit21 = new System.Windows.Forms.Label();
            this.txtUnit10 = new System.Windows.Forms.TextBox();
            this.txtUnit09 = new System.Windows.Forms.TextBox();
            this.txtUnit08 = new System.Windows.Forms.TextBox();
            this.txtUnit07 = new System.Windows.Forms.TextBox();
            this.txtUnit06 = new System.Windows.Forms.TextBox();
            this.txtUnit05 = new System.Windows.Forms.TextBox();
            this.txtUnit04 = new System.Windows.Forms.TextBox();
            this.txtUnit03 = new System.Windows.Forms.TextBox();
            this.txtUnit02 = new System.Windows.Forms.TextBox();
            this.txtUnit01 = new System.Windows.Forms.TextBox();
            this.lblUnit20 = new System.Windows.Forms.Label();
            this.lblUnit19 = new System.Windows.Forms.Label();
            this.lblUnit18 = new System.Windows.Forms.Label();
            this.lblUnit17 = new System.Windows.Forms.Label();
            this.lblUnit16 = new System.Windows.Forms.Label();
            this.lblUnit15 = new System.Windows.Forms.Label();
            this.lblUnit14 = new System.Windows.Forms.Label();
            this.lblUnit13 = new System.Windows.Forms.Label();
            this.lblUnit12 = new System.Windows.Forms.Label();
            this.lblUnit11 = new System.Windows.Forms.Label();
            this.lblUnit10 = new System.Windows.Forms.Label();
            this.lblUnit09 = new System.Windows.Forms.Label();
            this.lblUnit08 = new System.Windows.Forms.Label();
            this.lblUnit07 = new System.Windows.Forms.Label();
            this.lblUnit06 = new System.Windows.Forms.Label();
            this.lblUnit05 = new System.Windows.Forms.Label();
            this.lblUnit04 = new System.Windows.Forms.Label();
            this.lblUnit03 = new System.Windows.Forms.Label();
            this.lblUnitModem = new System.Windows.Forms.Label();
            this.lblUnit02 = new System.Windows.Forms.Label();
            this.lblUnit01 = new System.Windows.Forms.Label();
            this.grpBindGroup = new System.Windows.Forms.GroupBox();
            this.lblNumRange3 = new System.Windows.Forms.Label();
            this.lblModemID3 = new System.Windows.Forms.Label();
            this.txtModemID25 = new System.Windows.Forms.TextBox();
            this.cmbNumRange25 = new System.Windows.Forms.ComboBox();
            this.txtModemID24 = new System.Windows.Forms.TextBox();
            this.cmbNumRange24 = new System.Windows.Forms.ComboBox();
            this.txtModemID23 = new System.Windows.Forms.TextBox();
            this.txtModemID22 = new System.Windows.Forms.TextBox();
            this.cmbNumRange22 = new System.Windows.Forms.ComboBox();
            this.txtModemID21 = new System.Windows.Forms.TextBox();
            this.cmbNumRange23 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange21 = new System.Windows.Forms.ComboBox();
            this.txtModemID19 = new System.Windows.Forms.TextBox();
            this.txtModemID18 = new System.Windows.Forms.TextBox();
            this.txtModemID17 = new System.Windows.Forms.TextBox();
            this.txtModemID16 = new System.Windows.Forms.TextBox();
            this.txtModemID15 = new System.Windows.Forms.TextBox();
            this.cmbNumRange19 = new System.Windows.Forms.ComboBox();
            this.txtModemID20 = new System.Windows.Forms.TextBox();
            this.cmbNumRange18 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange17 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange20 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange16 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange15 = new System.Windows.Forms.ComboBox();
            this.txtModemID14 = new System.Windows.Forms.TextBox();
            this.cmbNumRange14 = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblNumRange1 = new System.Windows.Forms.Label();
            this.txtModemID9 = new System.Windows.Forms.TextBox();
            this.lblNumRange2 = new System.Windows.Forms.Label();
            this.txtModemID8 = new System.Windows.Forms.TextBox();
            this.lblModemID1 = new System.Windows.Forms.Label();
            this.txtModemID7 = new System.Windows.Forms.TextBox();
            this.lblModemID2 = new System.Windows.Forms.Label();
            this.txtModemID6 = new System.Windows.Forms.TextBox();
            this.txtModemID3 = new System.Windows.Forms.TextBox();
            this.txtModemID5 = new System.Windows.Forms.TextBox();
            this.txtModemID2 = new System.Windows.Forms.TextBox();
            this.txtModemID13 = new System.Windows.Forms.TextBox();
            this.txtModemID12 = new System.Windows.Forms.TextBox();
            this.txtModemID4 = new System.Windows.Forms.TextBox();
            this.txtModemID1 = new System.Windows.Forms.TextBox();
            this.cmbNumRange12 = new System.Windows.Forms.ComboBox();
            this.txtModemID11 = new System.Windows.Forms.TextBox();
            this.cmbNumRange3 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange1 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange9 = new System.Windows.Forms.ComboBox();
            this.txtModemID10 = new System.Windows.Forms.TextBox();
            this.cmbNumRange8 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange2 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange7 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange10 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange6 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange4 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange5 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange13 = new System.Windows.Forms.ComboBox();
            this.cmbNumRange11 = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnConnectRead = new System.Windows.Forms.Button();
            this.txtStateSetting = new System.Windows.Forms.TextBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSoftwareName = new System.Windows.Forms.TextBox();
            this.btnFactoryShipment = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetFileOpen_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetFileSave_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingToolExit_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.接続ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Revert_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Connect_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectRead_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Set_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FactoryShipmentSet_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Help_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Version_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabConfig.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpNodeSetting.SuspendLayout();
            this.grpAESSecure.SuspendLayout();
            this.grpWhitening.SuspendLayout();
            this.grpAESType.SuspendLayout();
            this.grpAESKey.SuspendLayout();
            this.grpSecure.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpCheckCode.SuspendLayout();
            this.grpSendAddr.SuspendLayout();
            this.grpPacket.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grpBindEach.SuspendLayout();
            this.grpBindGroup.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(21, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "設定対象：";
            //
            // cmbSetTarget
            //
            this.cmbSetTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetTarget.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbSetTarget.FormattingEnabled = true;
            this.cmbSetTarget.Items.AddRange(new object[] {
            "無線化ユニット",
            "ファームウェア"});
            this.cmbSetTarget.Location = new System.Drawing.Point(90, 33);
            this.cmbSetTarget.Name = "cmbSetTarget";
            this.cmbSetTarget.Size = new System.Drawing.Size(108, 26);
            this.cmbSetTarget.TabIndex = 1;
            this.cmbSetTarget.SelectedIndexChanged += new System.EventHandler(this.cmbSetTarget_SelectedIndexChanged);
            //
            // txtSelectFile
            //
			this.txtSelectFile.BackColor = System.Drawing.Color.White;
            this.txtSelectFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSelectFile.Location = new System.Drawing.Point(204, 35);
            this.txtSelectFile.Name = "txtSelectFile";
            this.txtSelectFile.ReadOnly = true;
            this.txtSelectFile.Size = new System.Drawing.Size(347, 25);
            this.txtSelectFile.TabIndex = 3;
            this.txtSelectFile.TabStop = false;
            //
            // btnSelectFile
            //
            this.btnSelectFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelectFile.Location = new System.Drawing.Point(585, 34);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(91, 23);
            this.btnSelectFile.TabIndex = 5;
            this.btnSelectFile.Text = "選択";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            //
            // btnSetting
            //
            this.btnSetting.Enabled = false;
            this.btnSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.Location = new System.Drawing.Point(373, 519);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(119, 42);
            this.btnSetting.TabIndex = 8;
            this.btnSetting.Text = "設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            //
            // btnReturnSetting
            //
            this.btnReturnSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturnSetting.Location = new System.Drawing.Point(520, 519);
            this.btnReturnSetting.Name = "btnReturnSetting";
            this.btnReturnSetting.Size = new System.Drawing.Size(75, 42);
            this.btnReturnSetting.TabIndex = 9;
            this.btnReturnSetting.Text = "元に戻す";
            this.btnReturnSetting.UseVisualStyleBackColor = true;
            this.btnReturnSetting.Click += new System.EventHandler(this.btnReturnSetting_Click);
            //
            // btnStop
            //
            this.btnStop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStop.Location = new System.Drawing.Point(601, 519);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 42);
            this.btnStop.TabIndex = 11;
            this.btnStop.Text = "終了";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            //
            // tabConfig
            //
            this.tabConfig.Controls.Add(this.tabPage1);
            this.tabConfig.Controls.Add(this.tabPage4);
            this.tabConfig.Controls.Add(this.tabPage2);
            this.tabConfig.Controls.Add(this.tabPage3);
            this.tabConfig.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabConfig.Location = new System.Drawing.Point(19, 66);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.SelectedIndex = 0;
            this.tabConfig.Size = new System.Drawing.Size(657, 447);
            this.tabConfig.TabIndex = 6;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.btnDefaultCom);
            this.tabPage1.Controls.Add(this.cmbBaudrate);
            this.tabPage1.Controls.Add(this.cmbDataBit);
            this.tabPage1.Controls.Add(this.cmbParity);
            this.tabPage1.Controls.Add(this.cmbStopBit);
            this.tabPage1.Controls.Add(this.cmbFlowCtrl);
            this.tabPage1.Controls.Add(this.lblBaudrate);
            this.tabPage1.Controls.Add(this.lblDataBit);
            this.tabPage1.Controls.Add(this.lblParity);
            this.tabPage1.Controls.Add(this.lblStopBit);
            this.tabPage1.Controls.Add(this.lblFlowCtrl);
            this.tabPage1.Controls.Add(this.lblIntfPort);
            this.tabPage1.Controls.Add(this.cmbIntfPort);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(649, 416);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "通信設定";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // btnDefaultCom
            //
            this.btnDefaultCom.Location = new System.Drawing.Point(142, 15);
            this.btnDefaultCom.Name = "btnDefaultCom";
            this.btnDefaultCom.Size = new System.Drawing.Size(110, 44);
            this.btnDefaultCom.TabIndex = 11;
            this.btnDefaultCom.Text = "デフォルト設定";
            this.btnDefaultCom.UseVisualStyleBackColor = true;
            this.btnDefaultCom.Click += new System.EventHandler(this.btnDefaultCom_Click);
            //
            // cmbBaudrate
            //
            this.cmbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate.FormattingEnabled = true;
            this.cmbBaudrate.Items.AddRange(new object[] {
            "2400bps",
            "4800bps",
            "9600bps",
            "19200bps",
            "38400bps",
            "57600bps",
            "76800bps",
            "115200bps"});
            this.cmbBaudrate.Location = new System.Drawing.Point(142, 79);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new System.Drawing.Size(110, 26);
            this.cmbBaudrate.TabIndex = 1;
            //
            // cmbDataBit
            //
            this.cmbDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBit.FormattingEnabled = true;
            this.cmbDataBit.Items.AddRange(new object[] {
            "8ビット",
            "7ビット"});
            this.cmbDataBit.Location = new System.Drawing.Point(142, 124);
            this.cmbDataBit.Name = "cmbDataBit";
            this.cmbDataBit.Size = new System.Drawing.Size(110, 26);
            this.cmbDataBit.TabIndex = 3;
            this.cmbDataBit.SelectedIndexChanged += new System.EventHandler(this.cmbDataBit_SelectedIndexChanged);
            //
            // cmbParity
            //
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "なし",
            "奇数",
            "偶数"});
            this.cmbParity.Location = new System.Drawing.Point(142, 170);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(110, 26);
            this.cmbParity.TabIndex = 5;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            //
            // cmbStopBit
            //
            this.cmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Items.AddRange(new object[] {
            "1ビット",
            "2ビット"});
            this.cmbStopBit.Location = new System.Drawing.Point(142, 216);
            this.cmbStopBit.Name = "cmbStopBit";
            this.cmbStopBit.Size = new System.Drawing.Size(110, 26);
            this.cmbStopBit.TabIndex = 7;
            //
            // cmbFlowCtrl
            //
            this.cmbFlowCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowCtrl.FormattingEnabled = true;
            this.cmbFlowCtrl.Items.AddRange(new object[] {
            "なし",
            "Xon/off",
            "ハードウェア"});
            this.cmbFlowCtrl.Location = new System.Drawing.Point(142, 308);
            this.cmbFlowCtrl.Name = "cmbFlowCtrl";
            this.cmbFlowCtrl.Size = new System.Drawing.Size(110, 26);
            this.cmbFlowCtrl.TabIndex = 9;
            //
            // lblBaudrate
            //
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBaudrate.Location = new System.Drawing.Point(37, 82);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(80, 18);
            this.lblBaudrate.TabIndex = 0;
            this.lblBaudrate.Text = "ボーレート：";
            //
            // lblDataBit
            //
            this.lblDataBit.AutoSize = true;
            this.lblDataBit.Location = new System.Drawing.Point(37, 127);
            this.lblDataBit.Name = "lblDataBit";
            this.lblDataBit.Size = new System.Drawing.Size(92, 18);
            this.lblDataBit.TabIndex = 2;
            this.lblDataBit.Text = "データビット：";
            //
            // lblParity
            //
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(37, 173);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(68, 18);
            this.lblParity.TabIndex = 4;
            this.lblParity.Text = "パリティ：";
            //
            // lblStopBit
            //
            this.lblStopBit.AutoSize = true;
            this.lblStopBit.Location = new System.Drawing.Point(37, 219);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(104, 18);
            this.lblStopBit.TabIndex = 6;
            this.lblStopBit.Text = "ストップビット：";
            //
            // lblFlowCtrl
            //
            this.lblFlowCtrl.AutoSize = true;
            this.lblFlowCtrl.Location = new System.Drawing.Point(37, 311);
            this.lblFlowCtrl.Name = "lblFlowCtrl";
            this.lblFlowCtrl.Size = new System.Drawing.Size(80, 18);
            this.lblFlowCtrl.TabIndex = 8;
            this.lblFlowCtrl.Text = "フロー制御：";
            //
            // lblIntfPort
            //
            this.lblIntfPort.AutoSize = true;
            this.lblIntfPort.Location = new System.Drawing.Point(37, 82);
            this.lblIntfPort.Name = "lblIntfPort";
            this.lblIntfPort.Size = new System.Drawing.Size(73, 18);
            this.lblIntfPort.TabIndex = 12;
            this.lblIntfPort.Text = "入出力I/F：";
            this.lblIntfPort.Visible = false;
            //
            // cmbIntfPort
            //
            this.cmbIntfPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntfPort.FormattingEnabled = true;
            this.cmbIntfPort.Items.AddRange(new object[] {
            "RS485",
            "USB"});
            this.cmbIntfPort.Location = new System.Drawing.Point(142, 79);
            this.cmbIntfPort.Name = "cmbIntfPort";
            this.cmbIntfPort.Size = new System.Drawing.Size(110, 26);
            this.cmbIntfPort.TabIndex = 13;
            this.cmbIntfPort.Visible = false;
            this.cmbIntfPort.SelectedIndexChanged += new System.EventHandler(this.cmbIntfPort_SelectedIndexChanged);
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.grpNodeSetting);
            this.tabPage4.Controls.Add(this.grpAESSecure);
            this.tabPage4.Controls.Add(this.grpWhitening);
            this.tabPage4.Controls.Add(this.grpSecure);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(649, 416);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "無線設定";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            //
            // grpNodeSetting
            //
            this.grpNodeSetting.Controls.Add(this.lblExtendedGroup);
            this.grpNodeSetting.Controls.Add(this.chkExtendedGroup);
            this.grpNodeSetting.Controls.Add(this.lblAutoParamSync);
            this.grpNodeSetting.Controls.Add(this.chkAutoParamSync);
            this.grpNodeSetting.Controls.Add(this.txtNodeIDOffset);
            this.grpNodeSetting.Controls.Add(this.lblNodeIDOffset);
            this.grpNodeSetting.Location = new System.Drawing.Point(17, 15);
            this.grpNodeSetting.Name = "grpNodeSetting";
            this.grpNodeSetting.Size = new System.Drawing.Size(614, 55);
            this.grpNodeSetting.TabIndex = 1;
            this.grpNodeSetting.TabStop = false;
            this.grpNodeSetting.Text = "ノード設定";
            //
            // lblExtendedGroup
            //
            this.lblExtendedGroup.AutoSize = true;
            this.lblExtendedGroup.Location = new System.Drawing.Point(42, 56);
            this.lblExtendedGroup.Name = "lblExtendedGroup";
            this.lblExtendedGroup.Size = new System.Drawing.Size(104, 18);
            this.lblExtendedGroup.TabIndex = 24;
            this.lblExtendedGroup.Text = "拡張無線グループ";
            this.lblExtendedGroup.Click += new System.EventHandler(this.lblExtendedGroup_Click);
            //
            // chkExtendedGroup
            //
            this.chkExtendedGroup.AutoSize = true;
            this.chkExtendedGroup.Location = new System.Drawing.Point(21, 59);
            this.chkExtendedGroup.Name = "chkExtendedGroup";
            this.chkExtendedGroup.Size = new System.Drawing.Size(15, 14);
            this.chkExtendedGroup.TabIndex = 23;
            this.chkExtendedGroup.UseVisualStyleBackColor = true;
            //
            // lblAutoParamSync
            //
            this.lblAutoParamSync.AutoSize = true;
            this.lblAutoParamSync.Location = new System.Drawing.Point(303, 25);
            this.lblAutoParamSync.Name = "lblAutoParamSync";
            this.lblAutoParamSync.Size = new System.Drawing.Size(116, 18);
            this.lblAutoParamSync.TabIndex = 22;
            this.lblAutoParamSync.Text = "パラメータ自動設定";
            this.lblAutoParamSync.Click += new System.EventHandler(this.lblAutoParamSync_Click);
            //
            // chkAutoParamSync
            //
            this.chkAutoParamSync.AutoSize = true;
            this.chkAutoParamSync.Location = new System.Drawing.Point(282, 28);
            this.chkAutoParamSync.Name = "chkAutoParamSync";
            this.chkAutoParamSync.Size = new System.Drawing.Size(15, 14);
            this.chkAutoParamSync.TabIndex = 21;
            this.chkAutoParamSync.UseVisualStyleBackColor = true;
            //
            // txtNodeIDOffset
            //
            this.txtNodeIDOffset.Location = new System.Drawing.Point(190, 22);
            this.txtNodeIDOffset.MaxLength = 4;
            this.txtNodeIDOffset.Name = "txtNodeIDOffset";
            this.txtNodeIDOffset.Size = new System.Drawing.Size(70, 25);
            this.txtNodeIDOffset.TabIndex = 3;
            this.txtNodeIDOffset.TextChanged += new System.EventHandler(this.txtNodeIDOffset_TextChanged);
            //
            // lblNodeIDOffset
            //
            this.lblNodeIDOffset.AutoSize = true;
            this.lblNodeIDOffset.Location = new System.Drawing.Point(19, 25);
            this.lblNodeIDOffset.Name = "lblNodeIDOffset";
            this.lblNodeIDOffset.Size = new System.Drawing.Size(166, 18);
            this.lblNodeIDOffset.TabIndex = 0;
            this.lblNodeIDOffset.Text = "ノードIDオフセット(10進)：";
            //
            // grpWhitening
            //
            this.grpWhitening.Controls.Add(this.chkWhitening);
            this.grpWhitening.Location = new System.Drawing.Point(19, 70);
            this.grpWhitening.Margin = new System.Windows.Forms.Padding(2);
            this.grpWhitening.Name = "grpWhitening";
            this.grpWhitening.Padding = new System.Windows.Forms.Padding(2);
            this.grpWhitening.Size = new System.Drawing.Size(613, 50);
            this.grpWhitening.TabIndex = 3;
            this.grpWhitening.TabStop = false;
            this.grpWhitening.Text = "ホワイトニング";
            //
            // chkWhitening
            //
            this.chkWhitening.AutoSize = true;
            this.chkWhitening.Location = new System.Drawing.Point(20, 20);
            this.chkWhitening.Name = "chkWhitening";
            this.chkWhitening.Size = new System.Drawing.Size(180, 23);
            this.chkWhitening.TabIndex = 21;
            this.chkWhitening.Text = "ホワイトニング有効";
            this.chkWhitening.UseVisualStyleBackColor = true;
            this.chkWhitening.Enabled = false;
            //
            // grpAESSecure
            //
            this.grpAESSecure.Controls.Add(this.grpAESType);
            this.grpAESSecure.Controls.Add(this.grpAESKey);
            this.grpAESSecure.Controls.Add(this.chkAESSecure);
            this.grpAESSecure.Location = new System.Drawing.Point(19, 120);
            this.grpAESSecure.Margin = new System.Windows.Forms.Padding(2);
            this.grpAESSecure.Name = "grpAESSecure";
            this.grpAESSecure.Padding = new System.Windows.Forms.Padding(2);
            this.grpAESSecure.Size = new System.Drawing.Size(613, 300);
            this.grpAESSecure.TabIndex = 3;
            this.grpAESSecure.TabStop = false;
            this.grpAESSecure.Text = "セキュリティ";
            //
            // grpAESType
            //
            this.grpAESType.Controls.Add(this.radAES256);
            this.grpAESType.Controls.Add(this.radAES128);
            this.grpAESType.Location = new System.Drawing.Point(7, 52);
            this.grpAESType.Name = "grpAESType";
            this.grpAESType.Size = new System.Drawing.Size(596, 55);
            this.grpAESType.TabIndex = 46;
            this.grpAESType.TabStop = false;
            this.grpAESType.Text = "AES種別選択(WS-Z8000A専用)";
            //
            // radAES256
            //
            this.radAES256.AutoSize = true;
            this.radAES256.Enabled = false;
            this.radAES256.Location = new System.Drawing.Point(113, 24);
            this.radAES256.Name = "radAES256";
            this.radAES256.Size = new System.Drawing.Size(70, 22);
            this.radAES256.TabIndex = 47;
            this.radAES256.TabStop = true;
            this.radAES256.Text = "AES256";
            this.radAES256.UseVisualStyleBackColor = true;
            this.radAES256.CheckedChanged += new System.EventHandler(this.radAES256_CheckedChanged_1);
            //
            // radAES128
            //
            this.radAES128.AutoSize = true;
            this.radAES128.Checked = true;
            this.radAES128.Enabled = false;
            this.radAES128.Location = new System.Drawing.Point(15, 24);
            this.radAES128.Name = "radAES128";
            this.radAES128.Size = new System.Drawing.Size(70, 22);
            this.radAES128.TabIndex = 46;
            this.radAES128.TabStop = true;
            this.radAES128.Text = "AES128";
            this.radAES128.UseVisualStyleBackColor = true;
            this.radAES128.CheckedChanged += new System.EventHandler(this.radAES128_CheckedChanged_1);
            //
            // grpAESKey
            //
            this.grpAESKey.Controls.Add(this.txtEncryptionKey16);
            this.grpAESKey.Controls.Add(this.radAESKeyInit);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey15);
            this.grpAESKey.Controls.Add(this.radAESKeyChange);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey14);
            this.grpAESKey.Controls.Add(this.radAESKeyNotChange);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey13);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey12);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey11);
            this.grpAESKey.Controls.Add(this.lblEncKey14);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey09);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey10);
            this.grpAESKey.Controls.Add(this.lblEncKey13);
            this.grpAESKey.Controls.Add(this.lblEncKey12);
            this.grpAESKey.Controls.Add(this.lblEncKey11);
            this.grpAESKey.Controls.Add(this.lblEncKey10);
            this.grpAESKey.Controls.Add(this.lblEncKey09);
            this.grpAESKey.Controls.Add(this.lblEncKey08);
            this.grpAESKey.Controls.Add(this.lblEncKey07);
            this.grpAESKey.Controls.Add(this.lblEncKey06);
            this.grpAESKey.Controls.Add(this.lblEncKey05);
            this.grpAESKey.Controls.Add(this.lblEncKey04);
            this.grpAESKey.Controls.Add(this.lblEncKey03);
            this.grpAESKey.Controls.Add(this.lblEncKey02);
            this.grpAESKey.Controls.Add(this.lblEncKey01);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey08);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey07);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey06);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey05);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey04);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey03);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey01);
            this.grpAESKey.Controls.Add(this.txtEncryptionKey02);
            this.grpAESKey.Location = new System.Drawing.Point(8, 117);
            this.grpAESKey.Name = "grpAESKey";
            this.grpAESKey.Size = new System.Drawing.Size(595, 172);
            this.grpAESKey.TabIndex = 47;
            this.grpAESKey.TabStop = false;
            this.grpAESKey.Text = "AES暗号化キー設定(WS-Z8000A専用)";
            //
            // txtEncryptionKey16
            //
            this.txtEncryptionKey16.Enabled = false;
            this.txtEncryptionKey16.Location = new System.Drawing.Point(468, 105);
            this.txtEncryptionKey16.MaxLength = 4;
            this.txtEncryptionKey16.Name = "txtEncryptionKey16";
            this.txtEncryptionKey16.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey16.TabIndex = 73;
            //
            // radAESKeyInit
            //
            this.radAESKeyInit.AutoSize = true;
            this.radAESKeyInit.Enabled = false;
            this.radAESKeyInit.Location = new System.Drawing.Point(12, 138);
            this.radAESKeyInit.Name = "radAESKeyInit";
            this.radAESKeyInit.Size = new System.Drawing.Size(145, 22);
            this.radAESKeyInit.TabIndex = 83;
            this.radAESKeyInit.TabStop = true;
            this.radAESKeyInit.Text = "AES暗号化キー初期化";
            this.radAESKeyInit.UseVisualStyleBackColor = true;
            this.radAESKeyInit.CheckedChanged += new System.EventHandler(this.radAESKeyInit_CheckedChanged);
            //
            // txtEncryptionKey15
            //
            this.txtEncryptionKey15.Enabled = false;
            this.txtEncryptionKey15.Location = new System.Drawing.Point(406, 105);
            this.txtEncryptionKey15.MaxLength = 4;
            this.txtEncryptionKey15.Name = "txtEncryptionKey15";
            this.txtEncryptionKey15.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey15.TabIndex = 72;
            //
            // radAESKeyChange
            //
            this.radAESKeyChange.AutoSize = true;
            this.radAESKeyChange.Enabled = false;
            this.radAESKeyChange.Location = new System.Drawing.Point(12, 49);
            this.radAESKeyChange.Name = "radAESKeyChange";
            this.radAESKeyChange.Size = new System.Drawing.Size(287, 22);
            this.radAESKeyChange.TabIndex = 82;
            this.radAESKeyChange.TabStop = true;
            this.radAESKeyChange.Text = "AES暗号化キーを変更する(設定値の書込みのみ)";
            this.radAESKeyChange.UseVisualStyleBackColor = true;
            this.radAESKeyChange.CheckedChanged += new System.EventHandler(this.radAESKeyChange_CheckedChanged);
            //
            // txtEncryptionKey14
            //
            this.txtEncryptionKey14.Enabled = false;
            this.txtEncryptionKey14.Location = new System.Drawing.Point(343, 105);
            this.txtEncryptionKey14.MaxLength = 4;
            this.txtEncryptionKey14.Name = "txtEncryptionKey14";
            this.txtEncryptionKey14.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey14.TabIndex = 71;
            //
            // radAESKeyNotChange
            //
            this.radAESKeyNotChange.AutoSize = true;
            this.radAESKeyNotChange.Checked = true;
            this.radAESKeyNotChange.Enabled = false;
            this.radAESKeyNotChange.Location = new System.Drawing.Point(12, 22);
            this.radAESKeyNotChange.Name = "radAESKeyNotChange";
            this.radAESKeyNotChange.Size = new System.Drawing.Size(193, 22);
            this.radAESKeyNotChange.TabIndex = 81;
            this.radAESKeyNotChange.TabStop = true;
            this.radAESKeyNotChange.Text = "AES暗号化キーを変更しない";
            this.radAESKeyNotChange.UseVisualStyleBackColor = true;
            this.radAESKeyNotChange.CheckedChanged += new System.EventHandler(this.radAESKeyNotChange_CheckedChanged);
            //
            // txtEncryptionKey13
            //
            this.txtEncryptionKey13.Enabled = false;
            this.txtEncryptionKey13.Location = new System.Drawing.Point(280, 105);
            this.txtEncryptionKey13.MaxLength = 4;
            this.txtEncryptionKey13.Name = "txtEncryptionKey13";
            this.txtEncryptionKey13.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey13.TabIndex = 70;
            //
            // txtEncryptionKey12
            //
            this.txtEncryptionKey12.Enabled = false;
            this.txtEncryptionKey12.Location = new System.Drawing.Point(217, 105);
            this.txtEncryptionKey12.MaxLength = 4;
            this.txtEncryptionKey12.Name = "txtEncryptionKey12";
            this.txtEncryptionKey12.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey12.TabIndex = 69;
            //
            // txtEncryptionKey11
            //
            this.txtEncryptionKey11.Enabled = false;
            this.txtEncryptionKey11.Location = new System.Drawing.Point(154, 105);
            this.txtEncryptionKey11.MaxLength = 4;
            this.txtEncryptionKey11.Name = "txtEncryptionKey11";
            this.txtEncryptionKey11.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey11.TabIndex = 68;
            //
            // lblEncKey14
            //
            this.lblEncKey14.AutoSize = true;
            this.lblEncKey14.Enabled = false;
            this.lblEncKey14.Location = new System.Drawing.Point(454, 108);
            this.lblEncKey14.Name = "lblEncKey14";
            this.lblEncKey14.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey14.TabIndex = 80;
            this.lblEncKey14.Text = "-";
            //
            // txtEncryptionKey09
            //
            this.txtEncryptionKey09.Enabled = false;
            this.txtEncryptionKey09.Location = new System.Drawing.Point(29, 105);
            this.txtEncryptionKey09.MaxLength = 4;
            this.txtEncryptionKey09.Name = "txtEncryptionKey09";
            this.txtEncryptionKey09.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey09.TabIndex = 66;
            //
            // txtEncryptionKey10
            //
            this.txtEncryptionKey10.Enabled = false;
            this.txtEncryptionKey10.Location = new System.Drawing.Point(91, 105);
            this.txtEncryptionKey10.MaxLength = 4;
            this.txtEncryptionKey10.Name = "txtEncryptionKey10";
            this.txtEncryptionKey10.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey10.TabIndex = 67;
            //
            // lblEncKey13
            //
            this.lblEncKey13.AutoSize = true;
            this.lblEncKey13.Enabled = false;
            this.lblEncKey13.Location = new System.Drawing.Point(391, 108);
            this.lblEncKey13.Name = "lblEncKey13";
            this.lblEncKey13.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey13.TabIndex = 79;
            this.lblEncKey13.Text = "-";
            //
            // lblEncKey12
            //
            this.lblEncKey12.AutoSize = true;
            this.lblEncKey12.Enabled = false;
            this.lblEncKey12.Location = new System.Drawing.Point(328, 108);
            this.lblEncKey12.Name = "lblEncKey12";
            this.lblEncKey12.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey12.TabIndex = 78;
            this.lblEncKey12.Text = "-";
            //
            // lblEncKey11
            //
            this.lblEncKey11.AutoSize = true;
            this.lblEncKey11.Enabled = false;
            this.lblEncKey11.Location = new System.Drawing.Point(265, 108);
            this.lblEncKey11.Name = "lblEncKey11";
            this.lblEncKey11.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey11.TabIndex = 77;
            this.lblEncKey11.Text = "-";
            //
            // lblEncKey10
            //
            this.lblEncKey10.AutoSize = true;
            this.lblEncKey10.Enabled = false;
            this.lblEncKey10.Location = new System.Drawing.Point(202, 108);
            this.lblEncKey10.Name = "lblEncKey10";
            this.lblEncKey10.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey10.TabIndex = 76;
            this.lblEncKey10.Text = "-";
            //
            // lblEncKey09
            //
            this.lblEncKey09.AutoSize = true;
            this.lblEncKey09.Enabled = false;
            this.lblEncKey09.Location = new System.Drawing.Point(139, 108);
            this.lblEncKey09.Name = "lblEncKey09";
            this.lblEncKey09.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey09.TabIndex = 75;
            this.lblEncKey09.Text = "-";
            //
            // lblEncKey08
            //
            this.lblEncKey08.AutoSize = true;
            this.lblEncKey08.Enabled = false;
            this.lblEncKey08.Location = new System.Drawing.Point(77, 108);
            this.lblEncKey08.Name = "lblEncKey08";
            this.lblEncKey08.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey08.TabIndex = 74;
            this.lblEncKey08.Text = "-";
            //
            // lblEncKey07
            //
            this.lblEncKey07.AutoSize = true;
            this.lblEncKey07.Enabled = false;
            this.lblEncKey07.Location = new System.Drawing.Point(454, 76);
            this.lblEncKey07.Name = "lblEncKey07";
            this.lblEncKey07.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey07.TabIndex = 64;
            this.lblEncKey07.Text = "-";
            //
            // lblEncKey06
            //
            this.lblEncKey06.AutoSize = true;
            this.lblEncKey06.Enabled = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
        }
    }
