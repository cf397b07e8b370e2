/*
 * Main Windows Forms window of the RF modem settings tool, declared as part of the MainGUI partial
 * class. The constructor creates and initialises the RfModemApp object, builds the controls, and
 * reveals the secure-key group only if Shift is held while the form opens. It then disables the
 * menu items that need a connection, applies localized strings, wires up event handlers and
 * initializes configuration state. Last, it links m_setting to the form's working communication,
 * node, protocol and range objects and applies the configuration to them. Dispose disconnects and
 * ends the application object before releasing the form's components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RfModem;
using RfModem.Domain.Modem;
using RfModem.Domain.App;

namespace RFModem.Gui
{
    public partial class MainGUI : Form
    {
        /* ------------------------------------------------ */
        /* インスタンス                                     */
        /* ------------------------------------------------ */
        /// <summary>設定クラスのインスタンス</summary>
        private ApplicationConfig m_setting = new ApplicationConfig();

        /// <summary>
        /// Second ApplicationConfig, separate from m_setting. The constructor passes it nowhere, so
        /// saveConfig, setConfigInst and setConfigData in the constructor act only on m_setting.
        /// Because it is a field initializer, it is already non-null when the constructor body
        /// starts.
        /// </summary>
        private ApplicationConfig m_startSetting = new ApplicationConfig();

        /// <summary>通信クラスのインスタンス</summary>
        private Communication m_com = new Communication();

        /// <summary>
        /// Separate Communication instance. The constructor gives m_com, not this one, to
        /// setConfigInst, so the setConfigData call at the end of construction does not target this
        /// object.
        /// </summary>
        private Communication m_startCom = new Communication();

        /// <summary>ノード情報クラスのインスタンス</summary>
        private Nodeinfo m_node = new Nodeinfo();

        /// <summary>
        /// Separate Nodeinfo instance. Like the other m_start fields, the constructor passes it
        /// nowhere; only m_node is linked to m_setting.
        /// </summary>
        private Nodeinfo m_startNode = new Nodeinfo();

        /// <summary>プロトコルクラスのインスタンス</summary>
        private Protocol m_prot = new Protocol();

        /// <summary>
        /// Separate Protocol instance. setConfigInst in the constructor receives m_prot instead, so
        /// this object is not the target of the constructor's setConfigData call.
        /// </summary>
        private Protocol m_startProt = new Protocol();

        /// <summary>指定範囲入力クラスのインスタンス</summary>
        private NumRange m_select = new NumRange();

        /// <summary>
        /// Separate NumRange instance, paired by name with m_select. Only m_select is handed to
        /// setConfigInst in the constructor.
        /// </summary>
        private NumRange m_startSelect = new NumRange();

        /// <summary>コンボボックスソートクラスのインスタンス</summary>
        private CmbSort m_sort = new CmbSort();

        /// <summary>文字列テーブルクラスのインスタンス</summary>
        private StringTable m_st = new StringTable();

        /// <summary>エラー処理クラスのインスタンス</summary>
        private ErrCheck m_check = new ErrCheck();

        /// <summary>テキストボックスがフォーカスされているかどうかのフラグ</summary>
        private bool m_rangeFlg = false;

        /// <summary>コンボボックス(グループ番号)で項目が変更されたかどうかのフラグ</summary>
        private bool m_grpFlg = false;

        /// <summary>強制終了フラグ</summary>
        private bool m_closeFlg = false;

        /// <summary>アプリケーションクラス</summary>
        private RfModemApp m_app;

        /// <summary>アプリケーションプロセスモード</summary>
        private bool m_devMode = false;
        /// <summary>アプリケーションプロセス2モード</summary>
        private bool m_devMode2 = false;

        // ファイルパス保持用
        private String m_strFilePath;

        /// <summary>データ送受クラスのインスタンス</summary>
        private RfModem.Domain.Modem.Command m_command;

        /// <summary>shiftキーを押下した場合にtrue</summary>
        private bool m_shiftKeyFlg = false;

        /// <summary>
        /// Control fields from here down stay null until InitializeComponent runs in the
        /// constructor. Any constructor code that touches a control must therefore come after that
        /// call, as the shift-key and menu-item steps do.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSetTarget;
        private System.Windows.Forms.TextBox txtSelectFile;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnReturnSetting;
        private System.Windows.Forms.Button btnStop;
        /// <summary>
        /// Tab control for the settings pages. Four TabPage fields, tabPage1 to tabPage4, are
        /// declared for it.
        /// </summary>
        private System.Windows.Forms.TabControl tabConfig;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblDataBit;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.Label lblFlowCtrl;
        private System.Windows.Forms.ComboBox cmbBaudrate;
        private System.Windows.Forms.ComboBox cmbDataBit;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.ComboBox cmbStopBit;
        private System.Windows.Forms.ComboBox cmbFlowCtrl;
        private System.Windows.Forms.GroupBox grpPacket;
        private System.Windows.Forms.Label lblPStartCode;
        private System.Windows.Forms.Label lblPEndCode;
        private System.Windows.Forms.Label lblPOffset;
        private System.Windows.Forms.TextBox txtPEndCode;
        private System.Windows.Forms.TextBox txtPOffset;
        private System.Windows.Forms.GroupBox grpSendAddr;
        private System.Windows.Forms.Label lblSOffset;
        private System.Windows.Forms.Label lblSLength;
        private System.Windows.Forms.TextBox txtSOffset;
        private System.Windows.Forms.Label lblSForm;
        private System.Windows.Forms.ComboBox cmbSForm;
        private System.Windows.Forms.TextBox txtSLength;
        private System.Windows.Forms.GroupBox grpCheckCode;
        private System.Windows.Forms.Label lblCCheck;
        private System.Windows.Forms.Label lblCOffset1;
        private System.Windows.Forms.Label lblCLength;
        private System.Windows.Forms.Label lblCForm;
        private System.Windows.Forms.CheckBox chkCStartCode;
        private System.Windows.Forms.ComboBox cmbCForm;
        private System.Windows.Forms.TextBox txtCOffset;
        private System.Windows.Forms.TextBox txtCLength;
        /// <summary>
        /// Modem-ID entry is split into numbered pairs: txtModemID1 to txtModemID25 and
        /// cmbNumRange1 to cmbNumRange25, one text box and one combo box for each number from 1 to
        /// 25. They have three column-label pairs: lblModemID1 to 3 and lblNumRange1 to 3.
        /// </summary>
        private System.Windows.Forms.Label lblModemID1;
        private System.Windows.Forms.Label lblNumRange1;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.TextBox txtModemID9;
        private System.Windows.Forms.TextBox txtModemID8;
        private System.Windows.Forms.TextBox txtModemID7;
        private System.Windows.Forms.TextBox txtModemID6;
        private System.Windows.Forms.TextBox txtModemID5;
        private System.Windows.Forms.TextBox txtModemID4;
        private System.Windows.Forms.TextBox txtModemID1;
        private System.Windows.Forms.TextBox txtModemID2;
        private System.Windows.Forms.TextBox txtModemID3;
        private System.Windows.Forms.ComboBox cmbNumRange3;
        private System.Windows.Forms.ComboBox cmbNumRange9;
        private System.Windows.Forms.ComboBox cmbNumRange8;
        private System.Windows.Forms.ComboBox cmbNumRange7;
        private System.Windows.Forms.ComboBox cmbNumRange6;
        private System.Windows.Forms.ComboBox cmbNumRange5;
        private System.Windows.Forms.ComboBox cmbNumRange4;
        private System.Windows.Forms.ComboBox cmbNumRange2;
        private System.Windows.Forms.ComboBox cmbNumRange1;
        /// <summary>
        /// First of two separate OpenFileDialog components. openFileDialog2 and saveFileDialog1 are
        /// declared further down, so open and save each use their own dialog instance.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnConnectRead;
        private System.Windows.Forms.TextBox txtStateSetting;
        private System.Windows.Forms.ComboBox cmbCCheck;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.TextBox txtPStartCode;
        private System.Windows.Forms.Label lblCOffset2;
        private System.Windows.Forms.ComboBox cmbNumRange12;
        private System.Windows.Forms.ComboBox cmbNumRange11;
        private System.Windows.Forms.ComboBox cmbNumRange10;
        private System.Windows.Forms.TextBox txtModemID10;
        private System.Windows.Forms.TextBox txtModemID11;
        private System.Windows.Forms.TextBox txtModemID12;
        private System.Windows.Forms.Label lblModemID2;
        private System.Windows.Forms.Label lblNumRange2;
        private System.Windows.Forms.TextBox txtModemID13;
        private System.Windows.Forms.ComboBox cmbNumRange13;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox grpNodeSetting;
        private System.Windows.Forms.TextBox txtNodeIDOffset;
        private System.Windows.Forms.Label lblNodeIDOffset;
        /// <summary>
        /// Group whose Enabled and Visible are set to true in the constructor only when Shift is
        /// held at startup. Otherwise the constructor leaves both properties as InitializeComponent
        /// set them.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSecure;
        /// <summary>
        /// Eight secure-key text boxes, txtSecureKey1 to txtSecureKey8, are declared, each with a
        /// matching label lblSecureKey1 to lblSecureKey8. chkSecureKey1 sits alongside them.
        /// </summary>
        private System.Windows.Forms.TextBox txtSecureKey1;
        private System.Windows.Forms.Label lblSecureKey1;
        private System.Windows.Forms.Label lblSecureKey4;
        private System.Windows.Forms.Label lblSecureKey3;
        private System.Windows.Forms.Label lblSecureKey2;
        private System.Windows.Forms.TextBox txtSecureKey4;
        private System.Windows.Forms.TextBox txtSecureKey3;
        private System.Windows.Forms.TextBox txtSecureKey2;
        private System.Windows.Forms.TextBox txtSilentInterval;
        private System.Windows.Forms.Label lblSilentInterval;
        private System.Windows.Forms.Button btnTransparent;
        private System.Windows.Forms.Button btnModbusASCII;
        private System.Windows.Forms.Button btnModbusRTU;
        private System.Windows.Forms.Label lblSecureKey7;
        private System.Windows.Forms.Label lblSecureKey6;
        private System.Windows.Forms.Label lblSecureKey5;
        private System.Windows.Forms.TextBox txtSecureKey8;
        private System.Windows.Forms.TextBox txtSecureKey7;
        private System.Windows.Forms.TextBox txtSecureKey6;
        private System.Windows.Forms.TextBox txtSecureKey5;
        private System.Windows.Forms.Label lblSBcastSend;
        private System.Windows.Forms.TextBox txtSBcastAddr;
        private System.Windows.Forms.Label lblSBcastAddr;
        private System.Windows.Forms.ComboBox cmbSType;
        private System.Windows.Forms.ComboBox cmbPType;
        private System.Windows.Forms.Label lblPOffset2;
        private System.Windows.Forms.TextBox txtPStartCode2nd;
        private System.Windows.Forms.Label lblP2ndFormat;
        private System.Windows.Forms.Label lblP1stFormat;
        private System.Windows.Forms.TextBox txtPOffset2nd;
        private System.Windows.Forms.TextBox txtPEndCode2nd;
        private System.Windows.Forms.ComboBox cmbSForm2nd;
        private System.Windows.Forms.TextBox txtSLength2nd;
        private System.Windows.Forms.TextBox txtSOffset2nd;
        private System.Windows.Forms.Label lblS2ndFormat;
        private System.Windows.Forms.Label lblS1stFormat;
        /// <summary>
        /// Check box beside the second-format fields. The 2nd-suffixed text boxes and combo box
        /// (start code, offset, end code, length, form) are declared as counterparts of the
        /// unsuffixed ones.
        /// </summary>
        private System.Windows.Forms.CheckBox chk2ndFormat;
        private System.Windows.Forms.TextBox txtSoftwareName;
        private System.Windows.Forms.Label lblPacketTerminal1;
        private System.Windows.Forms.Label lblPacketTerminal2;
        private System.Windows.Forms.Label lblTransmitAddress2;
        private System.Windows.Forms.Label lblTransmitAddress1;
        private System.Windows.Forms.Label lblPreset;
        private System.Windows.Forms.CheckBox chkSecureKey1;
        private System.Windows.Forms.Label lblSecureKey8;
        private System.Windows.Forms.ComboBox cmbBindType;
        private System.Windows.Forms.Label lblBindType;
        private System.Windows.Forms.GroupBox grpBindGroup;
        private System.Windows.Forms.GroupBox grpBindEach;
        /// <summary>
        /// Unit entries run from 01 to 99 with two-digit suffixes. Each number has one txtUnit text
        /// box and one lblUnit label, giving 99 of each.
        /// </summary>
        private System.Windows.Forms.Label lblUnit01;
        private System.Windows.Forms.Label lblUnit02;
        private System.Windows.Forms.TextBox txtUnit01;
        private System.Windows.Forms.TextBox txtUnit02;
        private System.Windows.Forms.Label lblUnitModem;
        private System.Windows.Forms.TextBox txtUnit10;
        private System.Windows.Forms.TextBox txtUnit09;
        private System.Windows.Forms.TextBox txtUnit08;
        private System.Windows.Forms.TextBox txtUnit07;
        private System.Windows.Forms.TextBox txtUnit06;
        private System.Windows.Forms.TextBox txtUnit05;
        private System.Windows.Forms.TextBox txtUnit04;
        private System.Windows.Forms.TextBox txtUnit03;
        private System.Windows.Forms.Label lblUnit10;
        private System.Windows.Forms.Label lblUnit09;
        private System.Windows.Forms.Label lblUnit08;
        private System.Windows.Forms.Label lblUnit07;
        private System.Windows.Forms.Label lblUnit06;
        private System.Windows.Forms.Label lblUnit05;
        private System.Windows.Forms.Label lblUnit04;
        private System.Windows.Forms.Label lblUnit03;
        private System.Windows.Forms.TextBox txtUnit20;
        private System.Windows.Forms.TextBox txtUnit19;
        private System.Windows.Forms.TextBox txtUnit18;
        private System.Windows.Forms.TextBox txtUnit17;
        private System.Windows.Forms.TextBox txtUnit16;
        private System.Windows.Forms.TextBox txtUnit15;
        private System.Windows.Forms.TextBox txtUnit14;
        private System.Windows.Forms.TextBox txtUnit13;
        private System.Windows.Forms.TextBox txtUnit12;
        private System.Windows.Forms.TextBox txtUnit11;
        private System.Windows.Forms.Label lblUnit20;
        private System.Windows.Forms.Label lblUnit19;
        private System.Windows.Forms.Label lblUnit18;
        private System.Windows.Forms.Label lblUnit17;
        private System.Windows.Forms.Label lblUnit16;
        private System.Windows.Forms.Label lblUnit15;
        private System.Windows.Forms.Label lblUnit14;
        private System.Windows.Forms.Label lblUnit13;
        private System.Windows.Forms.Label lblUnit12;
        private System.Windows.Forms.Label lblUnit11;
        private System.Windows.Forms.TextBox txtUnit30;
        private System.Windows.Forms.TextBox txtUnit29;
        private System.Windows.Forms.TextBox txtUnit28;
        private System.Windows.Forms.TextBox txtUnit27;
        private System.Windows.Forms.TextBox txtUnit26;
        private System.Windows.Forms.TextBox txtUnit25;
        private System.Windows.Forms.TextBox txtUnit24;
        private System.Windows.Forms.TextBox txtUnit23;
        private System.Windows.Forms.TextBox txtUnit22;
        private System.Windows.Forms.TextBox txtUnit21;
        private System.Windows.Forms.Label lblUnit30;
        private System.Windows.Forms.Label lblUnit29;
        private System.Windows.Forms.Label lblUnit28;
        private System.Windows.Forms.Label lblUnit27;
        private System.Windows.Forms.Label lblUnit26;
        private System.Windows.Forms.Label lblUnit25;
        private System.Windows.Forms.Label lblUnit24;
        private System.Windows.Forms.Label lblUnit23;
        private System.Windows.Forms.Label lblUnit22;
        private System.Windows.Forms.Label lblUnit21;
        private System.Windows.Forms.TextBox txtUnit40;
        private System.Windows.Forms.TextBox txtUnit39;
        private System.Windows.Forms.TextBox txtUnit38;
        private System.Windows.Forms.TextBox txtUnit37;
        private System.Windows.Forms.TextBox txtUnit36;
        private System.Windows.Forms.TextBox txtUnit35;
        private System.Windows.Forms.TextBox txtUnit34;
        private System.Windows.Forms.TextBox txtUnit33;
        private System.Windows.Forms.TextBox txtUnit32;
        private System.Windows.Forms.TextBox txtUnit31;
        private System.Windows.Forms.Label lblUnit40;
        private System.Windows.Forms.Label lblUnit39;
        private System.Windows.Forms.Label lblUnit38;
        private System.Windows.Forms.Label lblUnit37;
        private System.Windows.Forms.Label lblUnit36;
        private System.Windows.Forms.Label lblUnit35;
        private System.Windows.Forms.Label lblUnit34;
        private System.Windows.Forms.Label lblUnit33;
        private System.Windows.Forms.Label lblUnit32;
        private System.Windows.Forms.Label lblUnit31;
        private System.Windows.Forms.TextBox txtUnit50;
        private System.Windows.Forms.TextBox txtUnit49;
        private System.Windows.Forms.TextBox txtUnit48;
        private System.Windows.Forms.TextBox txtUnit47;
        private System.Windows.Forms.TextBox txtUnit46;
        private System.Windows.Forms.TextBox txtUnit45;
        private System.Windows.Forms.TextBox txtUnit44;
        private System.Windows.Forms.TextBox txtUnit43;
        private System.Windows.Forms.TextBox txtUnit42;
        private System.Windows.Forms.TextBox txtUnit41;
        private System.Windows.Forms.Label lblUnit50;
        private System.Windows.Forms.Label lblUnit49;
        private System.Windows.Forms.Label lblUnit48;
        private System.Windows.Forms.Label lblUnit47;
        private System.Windows.Forms.Label lblUnit46;
        private System.Windows.Forms.Label lblUnit45;
        private System.Windows.Forms.Label lblUnit44;
        private System.Windows.Forms.Label lblUnit43;
        private System.Windows.Forms.Label lblUnit42;
        private System.Windows.Forms.Label lblUnit41;
        private System.Windows.Forms.TextBox txtUnit60;
        private System.Windows.Forms.TextBox txtUnit59;
        private System.Windows.Forms.TextBox txtUnit58;
        private System.Windows.Forms.TextBox txtUnit57;
        private System.Windows.Forms.TextBox txtUnit56;
        private System.Windows.Forms.TextBox txtUnit55;
        private System.Windows.Forms.TextBox txtUnit54;
        private System.Windows.Forms.TextBox txtUnit53;
        private System.Windows.Forms.TextBox txtUnit52;
        private System.Windows.Forms.TextBox txtUnit51;
        private System.Windows.Forms.Label lblUnit60;
        private System.Windows.Forms.Label lblUnit59;
        private System.Windows.Forms.Label lblUnit58;
        private System.Windows.Forms.Label lblUnit57;
        private System.Windows.Forms.Label lblUnit56;
        private System.Windows.Forms.Label lblUnit55;
        private System.Windows.Forms.Label lblUnit54;
        private System.Windows.Forms.Label lblUnit53;
        private System.Windows.Forms.Label lblUnit52;
        private System.Windows.Forms.Label lblUnit51;
        private System.Windows.Forms.TextBox txtUnit70;
        private System.Windows.Forms.TextBox txtUnit69;
        private System.Windows.Forms.TextBox txtUnit68;
        private System.Windows.Forms.TextBox txtUnit67;
        private System.Windows.Forms.TextBox txtUnit66;
        private System.Windows.Forms.TextBox txtUnit65;
        private System.Windows.Forms.TextBox txtUnit64;
        private System.Windows.Forms.TextBox txtUnit63;
        private System.Windows.Forms.TextBox txtUnit62;
        private System.Windows.Forms.TextBox txtUnit61;
        private System.Windows.Forms.Label lblUnit70;
        private System.Windows.Forms.Label lblUnit69;
        private System.Windows.Forms.Label lblUnit68;
        private System.Windows.Forms.Label lblUnit67;
        private System.Windows.Forms.Label lblUnit66;
        private System.Windows.Forms.Label lblUnit65;
        private System.Windows.Forms.Label lblUnit64;
        private System.Windows.Forms.Label lblUnit63;
        private System.Windows.Forms.Label lblUnit62;
        private System.Windows.Forms.Label lblUnit61;
        private System.Windows.Forms.TextBox txtUnit80;
        private System.Windows.Forms.TextBox txtUnit79;
        private System.Windows.Forms.TextBox txtUnit78;
        private System.Windows.Forms.TextBox txtUnit77;
        private System.Windows.Forms.TextBox txtUnit76;
        private System.Windows.Forms.TextBox txtUnit75;
        private System.Windows.Forms.TextBox txtUnit74;
        private System.Windows.Forms.TextBox txtUnit73;
        private System.Windows.Forms.TextBox txtUnit72;
        private System.Windows.Forms.TextBox txtUnit71;
        private System.Windows.Forms.Label lblUnit80;
        private System.Windows.Forms.Label lblUnit79;
        private System.Windows.Forms.Label lblUnit78;
        private System.Windows.Forms.Label lblUnit77;
        private System.Windows.Forms.Label lblUnit76;
        private System.Windows.Forms.Label lblUnit75;
        private System.Windows.Forms.Label lblUnit74;
        private System.Windows.Forms.Label lblUnit73;
        private System.Windows.Forms.Label lblUnit72;
        private System.Windows.Forms.Label lblUnit71;
        private System.Windows.Forms.TextBox txtUnit90;
        private System.Windows.Forms.TextBox txtUnit89;
        private System.Windows.Forms.TextBox txtUnit88;
        private System.Windows.Forms.TextBox txtUnit87;
        private System.Windows.Forms.TextBox txtUnit86;
        private System.Windows.Forms.TextBox txtUnit85;
        private System.Windows.Forms.TextBox txtUnit84;
        private System.Windows.Forms.TextBox txtUnit83;
        private System.Windows.Forms.TextBox txtUnit82;
        private System.Windows.Forms.TextBox txtUnit81;
        private System.Windows.Forms.Label lblUnit90;
        private System.Windows.Forms.Label lblUnit89;
        private System.Windows.Forms.Label lblUnit88;
        private System.Windows.Forms.Label lblUnit87;
        private System.Windows.Forms.Label lblUnit86;
        private System.Windows.Forms.Label lblUnit85;
        private System.Windows.Forms.Label lblUnit84;
        private System.Windows.Forms.Label lblUnit83;
        private System.Windows.Forms.Label lblUnit82;
        private System.Windows.Forms.Label lblUnit81;
        private System.Windows.Forms.TextBox txtUnit99;
        private System.Windows.Forms.TextBox txtUnit98;
        private System.Windows.Forms.TextBox txtUnit97;
        private System.Windows.Forms.TextBox txtUnit96;
        private System.Windows.Forms.TextBox txtUnit95;
        private System.Windows.Forms.TextBox txtUnit94;
        private System.Windows.Forms.TextBox txtUnit93;
        private System.Windows.Forms.TextBox txtUnit92;
        private System.Windows.Forms.TextBox txtUnit91;
        private System.Windows.Forms.Label lblUnit99;
        private System.Windows.Forms.Label lblUnit98;
        private System.Windows.Forms.Label lblUnit97;
        private System.Windows.Forms.Label lblUnit96;
        private System.Windows.Forms.Label lblUnit95;
        private System.Windows.Forms.Label lblUnit94;
        private System.Windows.Forms.Label lblUnit93;
        private System.Windows.Forms.Label lblUnit92;
        private System.Windows.Forms.Label lblUnit91;
        private System.Windows.Forms.Button btnEachAllClear;
        private System.Windows.Forms.Button btnFactoryShipment;
        private System.Windows.Forms.Button btnDefaultCom;
        private System.Windows.Forms.Label lblAutoParamSync;
        private System.Windows.Forms.CheckBox chkAutoParamSync;
        private System.Windows.Forms.TextBox txtModemID14;
        private System.Windows.Forms.ComboBox cmbNumRange14;
        private System.Windows.Forms.TextBox txtModemID19;
        private System.Windows.Forms.TextBox txtModemID18;
        private System.Windows.Forms.TextBox txtModemID17;
        private System.Windows.Forms.TextBox txtModemID16;
        private System.Windows.Forms.TextBox txtModemID15;
        private System.Windows.Forms.ComboBox cmbNumRange19;
        private System.Windows.Forms.TextBox txtModemID20;
        private System.Windows.Forms.ComboBox cmbNumRange18;
        private System.Windows.Forms.ComboBox cmbNumRange17;
        private System.Windows.Forms.ComboBox cmbNumRange20;
        private System.Windows.Forms.ComboBox cmbNumRange16;
        private System.Windows.Forms.ComboBox cmbNumRange15;
        private System.Windows.Forms.TextBox txtModemID25;
        private System.Windows.Forms.ComboBox cmbNumRange25;
        private System.Windows.Forms.TextBox txtModemID24;
        private System.Windows.Forms.ComboBox cmbNumRange24;
        private System.Windows.Forms.TextBox txtModemID23;
        private System.Windows.Forms.TextBox txtModemID22;
        private System.Windows.Forms.ComboBox cmbNumRange22;
        private System.Windows.Forms.TextBox txtModemID21;
        private System.Windows.Forms.ComboBox cmbNumRange23;
        private System.Windows.Forms.ComboBox cmbNumRange21;
        private System.Windows.Forms.Label lblNumRange3;
        private System.Windows.Forms.Label lblModemID3;
        private System.Windows.Forms.Label lblSFixSend;
        private System.Windows.Forms.Label lblExtendedGroup;
        private System.Windows.Forms.CheckBox chkExtendedGroup;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblRfModemID;
        /// <summary>
        /// Menu strip holding the file, connection and help menus whose items are declared below.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Menu field with a Japanese identifier. It is declared like the other fields and must be
        /// referenced by this exact name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        /// <summary>
        /// Disabled in the constructor together with SetFileSave_MenuItem, Set_MenuItem and
        /// FactoryShipmentSet_MenuItem, because no serial connection exists yet at startup.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem SetFileOpen_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetFileSave_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem SettingToolExit_MenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 接続ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Help_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Version_MenuItem;
        /// <summary>
        /// Not disabled by the constructor, unlike the file and set items, so it keeps the enabled
        /// state that InitializeComponent gives it before any connection exists.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Connect_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConnectRead_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Set_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem FactoryShipmentSet_MenuItem;
        /// <summary>
        /// Left untouched by the constructor's menu-disabling step, so its initial state comes only
        /// from InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Revert_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ComboBox cmbIntfPort;
        private System.Windows.Forms.Label lblIntfPort;
        private System.Windows.Forms.GroupBox grpAESSecure;
        private System.Windows.Forms.GroupBox grpWhitening;
        private System.Windows.Forms.CheckBox chkAESSecure;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkWhitening;
        /// <summary>
        /// BindingSource component created with the other controls. No code in this class body
        /// binds data to it directly.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.GroupBox grpAESType;
        private System.Windows.Forms.RadioButton radAES256;
        private System.Windows.Forms.RadioButton radAES128;
        private System.Windows.Forms.GroupBox grpAESKey;
        /// <summary>
        /// Sixteen encryption-key text boxes are declared, txtEncryptionKey01 to
        /// txtEncryptionKey16, while the labels run only from lblEncKey01 to lblEncKey14.
        /// </summary>
        private System.Windows.Forms.TextBox txtEncryptionKey16;
        private System.Windows.Forms.RadioButton radAESKeyInit;
        private System.Windows.Forms.TextBox txtEncryptionKey15;
        private System.Windows.Forms.RadioButton radAESKeyChange;
        private System.Windows.Forms.TextBox txtEncryptionKey14;
        private System.Windows.Forms.RadioButton radAESKeyNotChange;
        private System.Windows.Forms.TextBox txtEncryptionKey13;
        private System.Windows.Forms.TextBox txtEncryptionKey12;
        private System.Windows.Forms.TextBox txtEncryptionKey11;
        private System.Windows.Forms.Label lblEncKey14;
        private System.Windows.Forms.TextBox txtEncryptionKey09;
        private System.Windows.Forms.TextBox txtEncryptionKey10;
        private System.Windows.Forms.Label lblEncKey13;
        private System.Windows.Forms.Label lblEncKey12;
        private System.Windows.Forms.Label lblEncKey11;
        private System.Windows.Forms.Label lblEncKey10;
        private System.Windows.Forms.Label lblEncKey09;
        private System.Windows.Forms.Label lblEncKey08;
        private System.Windows.Forms.Label lblEncKey07;
        private System.Windows.Forms.Label lblEncKey06;
        private System.Windows.Forms.Label lblEncKey05;
        private System.Windows.Forms.Label lblEncKey04;
        private System.Windows.Forms.Label lblEncKey03;
        private System.Windows.Forms.Label lblEncKey02;
        private System.Windows.Forms.Label lblEncKey01;
        private System.Windows.Forms.TextBox txtEncryptionKey08;
        private System.Windows.Forms.TextBox txtEncryptionKey07;
        private System.Windows.Forms.TextBox txtEncryptionKey06;
        private System.Windows.Forms.TextBox txtEncryptionKey05;
        private System.Windows.Forms.TextBox txtEncryptionKey04;
        private System.Windows.Forms.TextBox txtEncryptionKey03;
        private System.Windows.Forms.TextBox txtEncryptionKey01;
        private System.Windows.Forms.TextBox txtEncryptionKey02;
        /// <summary>
        /// Container for non-control components created by InitializeComponent. Dispose releases it
        /// only when disposing is true and it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /* ------------------------------------------------ */
        /* コンストラクタ                                   */
        /* ------------------------------------------------ */
        public MainGUI()
        {
            // Every setup step runs inside this try, so a failure at any point goes to the catch
            // below, which releases the base form and rethrows.
            try
            {
                // アプリケーションクラスのインスタンスを作成し初期化
                m_app = new RfModemApp();
                // The application object is created and initialised before InitializeComponent, so
                // a failure in Init reaches the catch before any control exists.
                m_app.Init();

                // GUIコントロール定義
                InitializeComponent();

                // shiftキーの押下状態確認
                if ((Module1.GetKeyState(16) & 0x8000) != 0)
                {
                    // 押下状態の場合m_shiftKeyFlgをtrue
                    m_shiftKeyFlg = true;
                    // 暗号化情報鍵をデフォルトでEnable
                    grpSecure.Enabled = true;
                    // Both Enabled and Visible are set, so the group is shown and usable together.
                    // In the else branch, the constructor does not touch either property.
                    grpSecure.Visible = true;
                }
                else
                {
                    // 未押下状態の場合m_shiftKeyFlgをfalseのまま
                    m_shiftKeyFlg = false;
                }

                // シリアルコン未接続のため各メニューのボタンはDisable
                SetFileOpen_MenuItem.Enabled = false;
                // Save is disabled together with Open, so neither file operation is offered until
                // the menu state is changed elsewhere.
                SetFileSave_MenuItem.Enabled = false;
                // Set_MenuItem is turned off here as well, so the write-settings action is
                // unavailable in the initial state.
                Set_MenuItem.Enabled = false;
                // The factory-shipment item is the last of the four items disabled here. The
                // connect, connect-read and revert items are not touched.
                FactoryShipmentSet_MenuItem.Enabled = false;

                // リソース文字列設定
                SetLocalizedStrings();

                // イベントハンドラ定義
                DefineEventHandler();

                // 変数初期化
                InitializeConfig();

                // 既定の設定情報を現在値と起動時の値として保存
                ApplicationConfig config = new ApplicationConfig();
                // saveConfig receives a freshly built ApplicationConfig, not m_setting. That same
                // object is then passed to saveStartConfig, so both calls see one instance, and
                // saveConfig runs first.
                saveConfig(config);
                // The start-time call follows the current-value call and uses the same config
                // object built just above.
                saveStartConfig(config);

                // 現在の設定を保存し、設定対象のインスタンスをセット
                saveConfig(m_setting);
                // m_setting goes through saveConfig before setConfigInst links it to m_com,
                // m_node, m_prot and m_select. setConfigData runs only after that link, so it
                // works on the working instances and never on the m_start fields.
                m_setting.setConfigInst(m_com, m_node, m_prot, m_select);
                // 設定値を反映
                m_setting.setConfigData();
            }
            catch
            {
                // Calls the base Form.Dispose directly, which skips this class's override.
                // Disconnect and End are therefore not called on the failure path. The bare throw
                // then passes the original exception and stack trace on to the caller.
                base.Dispose(true);
                throw;
            }
        }

        /* ------------------------------------------------ */
        /* Disposeイベント                                  */
        /* ------------------------------------------------ */
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose m_app was never assigned. When disposing is
            // false, the application object is not touched at all. Disconnect is called before
            // End.
            if (disposing && m_app != null)
            {
                //通信切断
                m_app.Disconnect();
                // アプリケーションを閉じる
                m_app.End();
            }

            // Managed resources are released only on an explicit Dispose (disposing true). A false
            // value skips straight to the base call.
            if (disposing == true)
            {
                // components is assigned by InitializeComponent, so this guard handles a form torn
                // down before that call completed.
                if (components != null)
                {
                    // Disposing the container releases every component that InitializeComponent
                    // added to it.
                    components.Dispose();
                }
            }

            // The base Form.Dispose runs on every path, whether disposing is true or false and
            // whether or not m_app was set.
            base.Dispose(disposing);
        }
    }
}
