/*
 * Holds one full set of modem tool settings as public fields, which XmlSerializer maps to named
 * elements under an ApplicationConfig root, and moves them between that XML form and the live
 * settings objects. setConfigInst hands over the Communication, Nodeinfo, Protocol and NumRange
 * instances, and setConfigData then copies their current values into the serialized fields. If
 * setConfigInst is never called, setConfigData reads the fresh objects the constructor created.
 * checkConfigData runs range and format checks over the fields and returns false at the first
 * failure, optionally showing a message box with text taken from the StringTable. The other
 * methods check the model string, reset groups of fields, or rebuild the 25 combo lists for a
 * chosen group number.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Collections;
using System.Windows.Forms;


/***********/
/* クラス名 */
/***********/
namespace RFModem.Gui
{
    /// <summary>
    /// XmlSerializer writes and reads only the public fields, each under the element name given in
    /// its attribute. Renaming an element string therefore changes the file format, and files
    /// written earlier lose that value on load, because the old element no longer matches and the
    /// field keeps its default. The private m_com, m_node, m_prot, m_range and m_st are never
    /// written. On load the serializer runs the parameterless constructor first, so any element
    /// missing from the file keeps the value the constructor set.
    /// </summary>
    [XmlRootAttribute("ApplicationConfig")]
    public class ApplicationConfig
    {

        /***********************/
        /* XMLドキュメントの要素 */
        /***********************/
        /* Version */
        [System.Xml.Serialization.XmlElement("VERSION")]      public string m_version;

		// 機能追加（2021/05/26）通信設定情報追加
        /* 通信設定 */
        [System.Xml.Serialization.XmlElement("TYPE")]         public int m_moduletype;
        /// <summary>
        /// checkConfigData accepts only 0 or 1 here. setConfigData does not touch this field, so
        /// its value comes only from the constructor, setTarget or a loaded file, not from the
        /// Communication object.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TARGET")]       public int m_target;
		// 機能追加（2021/05/31）GUIのTabPage選択箇所をコンフィグファイルに反映する。再度読み込むと選択位置さんしょう
        [System.Xml.Serialization.XmlElement("TABSELECT")]    public int m_tabSelect;
        /// <summary>
        /// The serial settings from m_baudrate to m_flowctrl hold small integer codes that
        /// checkConfigData tests against fixed ranges. Baud rate may be 0–7 when m_moduletype is 2
        /// and 0–6 otherwise. Data bits and stop bits may be 0–1, parity 0–2, the interface port
        /// 0–1 and flow control 0–2.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BAUDRATE")]     public int m_baudrate;
        [System.Xml.Serialization.XmlElement("DATABITS")]     public int m_databits;
        [System.Xml.Serialization.XmlElement("PARITY")]       public int m_parity;
        [System.Xml.Serialization.XmlElement("STOPBITS")]     public int m_stopbits;
        /// <summary>
        /// setConfigData copies this value from Communication, but the constructor never assigns it
        /// and checkConfigData applies no range to it. A file without an AWT element therefore
        /// loads it as the int default 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AWT")]          public int m_awt;
        [System.Xml.Serialization.XmlElement("INTFPORT")]     public int m_intfport;
        [System.Xml.Serialization.XmlElement("FLOWCTRL")]     public int m_flowctrl;

        /* 端末設定 */
        [System.Xml.Serialization.XmlElement("IDOFFSET")]          public string m_IdOffset;
        /// <summary>
        /// The constructor sets this to 1, and it must be 1 or 2 to pass checkConfigData. Any other
        /// value returns false without a message.
        /// </summary>
        [System.Xml.Serialization.XmlElement("EXTENDEDGROUP")]     public int m_extendedGroup;
        /// <summary>
        /// Checked only when checkConfigData is called with aesEnFlg true, and then it must be 1 or
        /// 2. The AES keys themselves are validated only when this is 2, the module type is 2 and
        /// the Nodeinfo key setting is 2.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AESENCRYPTENABLE")]  public int m_aesEncryptEnable;
        /// <summary>
        /// Checked only for module type 2, where it must be 1 or 2. The value 2 adds keys 9–16 to
        /// the eight keys already checked.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ENCRYPTTYPE")]       public int m_aesEncryptType;
        /// <summary>
        /// Must be 0 or 1. setConfigData fills it by casting whatever Nodeinfo's getWhiteningEnable
        /// returns to int.
        /// </summary>
        [System.Xml.Serialization.XmlElement("WHITENING")]         public int m_WhiteningEnable;
        /// <summary>
        /// Keys 1–8 are always in the AES key list that is checked. Each must be non-empty, at
        /// least four characters long, and must pass the hex character check when it is exactly
        /// four characters long.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY1")]    public string m_aesEncryptKey1;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY2")]    public string m_aesEncryptKey2;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY3")]    public string m_aesEncryptKey3;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY4")]    public string m_aesEncryptKey4;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY5")]    public string m_aesEncryptKey5;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY6")]    public string m_aesEncryptKey6;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY7")]    public string m_aesEncryptKey7;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY8")]    public string m_aesEncryptKey8;
        /// <summary>
        /// Keys 9–16 are validated only when m_aesEncryptType is 2. With type 1 they are still
        /// stored and written, but checkConfigData never looks at them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY9")]    public string m_aesEncryptKey9;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY10")]   public string m_aesEncryptKey10;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY11")]   public string m_aesEncryptKey11;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY12")]   public string m_aesEncryptKey12;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY13")]   public string m_aesEncryptKey13;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY14")]   public string m_aesEncryptKey14;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY15")]   public string m_aesEncryptKey15;
        [System.Xml.Serialization.XmlElement("AESENCRYPTKEY16")]   public string m_aesEncryptKey16;
        /// <summary>
        /// Must be 1 or 2 to pass checkConfigData, but the constructor sets it to 0. An instance
        /// built only by the constructor is therefore rejected at this step until a real value is
        /// set or loaded.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ENCRYPTENABLE")]     public int m_encryptEnable;
        /// <summary>
        /// All eight ENCRYPTKEY entries go through checkKeyList whenever checkConfigData reaches
        /// that step, whether m_encryptEnable is 1 or 2. Each must be non-empty and at least four
        /// characters long.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY1")]       public string m_encryptKey1;
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY2")]       public string m_encryptKey2;
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY3")]       public string m_encryptKey3;
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY4")]       public string m_encryptKey4;
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY5")]       public string m_encryptKey5;
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY6")]       public string m_encryptKey6;
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY7")]       public string m_encryptKey7;
        [System.Xml.Serialization.XmlElement("ENCRYPTKEY8")]       public string m_encryptKey8;

        /* プロトコル設定 */
        [System.Xml.Serialization.XmlElement("THROUGH")]       public int m_throughMode;
        /// <summary>
        /// A string of one to four digits. For a single character checkConfigData passes the set
        /// 456789, so "3" is reported with message 38 while "4" passes. For two characters the
        /// first set passed is 123456789.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SILENTCHAR")]    public string m_silentChar;
        /// <summary>
        /// Must be 1 or 2. A value outside that range returns false without a message.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FMT2ENABLE")]    public int m_fmt2Enable;
        /// <summary>
        /// The first-set start and end codes are two-character hex strings. Within a set they must
        /// differ by exact string comparison, and each may not be "7e", "7E", "0" or "00". The
        /// final length gate in checkConfigData also requires both to be exactly two characters.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P-STARTCODE")]   public string m_pStartCode;
        [System.Xml.Serialization.XmlElement("P-ENDCODE")]     public string m_pEndCode;
        /// <summary>
        /// Must pass checkStrSingle with the decimal set. The final length gate also allows at most
        /// one character here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P-OFFSET")]      public string m_pOffset;
        /// <summary>
        /// The second set follows the same rules as the first set, but reports message IDs 43–45.
        /// It is not part of the final length gate.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P-STARTCODE2ND")]   public string m_pStartCode2nd;
        [System.Xml.Serialization.XmlElement("P-ENDCODE2ND")]     public string m_pEndCode2nd;
        [System.Xml.Serialization.XmlElement("P-OFFSET2ND")]      public string m_pOffset2nd;
        /// <summary>
        /// Must be 1 to 3. The S and C form fields below must each be 0 to 3.
        /// </summary>
        [System.Xml.Serialization.XmlElement("S-DEVIENABLE")]  public int m_deviEnable;
        /// <summary>
        /// The offset may be one or two characters. A two-character value gets 123456789 as the set
        /// for its first position.
        /// </summary>
        [System.Xml.Serialization.XmlElement("S-OFFSET")]      public string m_sOffset;
        /// <summary>
        /// Must pass checkStrSingle with the set 0123456, and the final length gate limits it to
        /// one character.
        /// </summary>
        [System.Xml.Serialization.XmlElement("S-LENGTH")]      public string m_sLength;
        [System.Xml.Serialization.XmlElement("S-FORM")]        public int m_sForm;
        /// <summary>
        /// The second S set mirrors the first, with messages 49 and 50. Only the first set takes
        /// part in the final length gate.
        /// </summary>
        [System.Xml.Serialization.XmlElement("S-OFFSET2ND")]   public string m_sOffset2nd;
        [System.Xml.Serialization.XmlElement("S-LENGTH2ND")]   public string m_sLength2nd;
        [System.Xml.Serialization.XmlElement("S-FORM2ND")]     public int m_sForm2nd;
        /// <summary>
        /// One to four hex characters in either case. An empty value is reported with message 51.
        /// </summary>
        [System.Xml.Serialization.XmlElement("S-BCASTADDR")]   public string m_bcastAddr;
        /// <summary>
        /// Must be 0 to 3. m_cStartCode below is a bool, and checkConfigData applies no check to
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("C-CHECK")]       public int m_cCheck;
        [System.Xml.Serialization.XmlElement("C-STARTCODE")]   public bool m_cStartCode;
        /// <summary>
        /// The only protocol value that may carry a leading minus. It can be up to three characters
        /// long, for example "5", "-5" or "-12", but "-0" is rejected.
        /// </summary>
        [System.Xml.Serialization.XmlElement("C-OFFSET")]      public string m_cOffset;
        /// <summary>
        /// Must pass checkStrSingle with the set 01234. The final length gate limits it to one
        /// character.
        /// </summary>
        [System.Xml.Serialization.XmlElement("C-LENGTH")]      public string m_cLength;
        [System.Xml.Serialization.XmlElement("C-FORM")]        public int m_cForm;

        /* グループ設定 */
        [System.Xml.Serialization.XmlElement("BINDTYPE")]      public int m_bindType;
        /// <summary>
        /// Checked only when m_bindType is 1, and then it must be 0 to 5. addCmbNumRangeList fills
        /// lists only for the values 1 to 5.
        /// </summary>
        [System.Xml.Serialization.XmlElement("GROUP")]         public int m_group;
        /// <summary>
        /// The 25 modem IDs are each passed to checkModemID only when m_bindType is 1. The first
        /// one that fails reports message 54.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MODEMID1")]      public string m_modem1;
        [System.Xml.Serialization.XmlElement("MODEMID2")]      public string m_modem2;
        [System.Xml.Serialization.XmlElement("MODEMID3")]      public string m_modem3;
        [System.Xml.Serialization.XmlElement("MODEMID4")]      public string m_modem4;
        [System.Xml.Serialization.XmlElement("MODEMID5")]      public string m_modem5;
        [System.Xml.Serialization.XmlElement("MODEMID6")]      public string m_modem6;
        [System.Xml.Serialization.XmlElement("MODEMID7")]      public string m_modem7;
        [System.Xml.Serialization.XmlElement("MODEMID8")]      public string m_modem8;
        [System.Xml.Serialization.XmlElement("MODEMID9")]      public string m_modem9;
        [System.Xml.Serialization.XmlElement("MODEMID10")]     public string m_modem10;
        [System.Xml.Serialization.XmlElement("MODEMID11")]     public string m_modem11;
        [System.Xml.Serialization.XmlElement("MODEMID12")]     public string m_modem12;
        [System.Xml.Serialization.XmlElement("MODEMID13")]     public string m_modem13;
        [System.Xml.Serialization.XmlElement("MODEMID14")]     public string m_modem14;
        [System.Xml.Serialization.XmlElement("MODEMID15")]     public string m_modem15;
        [System.Xml.Serialization.XmlElement("MODEMID16")]     public string m_modem16;
        [System.Xml.Serialization.XmlElement("MODEMID17")]     public string m_modem17;
        [System.Xml.Serialization.XmlElement("MODEMID18")]     public string m_modem18;
        [System.Xml.Serialization.XmlElement("MODEMID19")]     public string m_modem19;
        [System.Xml.Serialization.XmlElement("MODEMID20")]     public string m_modem20;
        [System.Xml.Serialization.XmlElement("MODEMID21")]     public string m_modem21;
        [System.Xml.Serialization.XmlElement("MODEMID22")]     public string m_modem22;
        [System.Xml.Serialization.XmlElement("MODEMID23")]     public string m_modem23;
        [System.Xml.Serialization.XmlElement("MODEMID24")]     public string m_modem24;
        [System.Xml.Serialization.XmlElement("MODEMID25")]     public string m_modem25;
        /// <summary>
        /// Must each be -1 to 25 when m_bindType is 1. The constructor and initBindingNoGroup set
        /// them all to -1.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SELECT-IDX1")]   public int m_selectIdx1;
        [System.Xml.Serialization.XmlElement("SELECT-IDX2")]   public int m_selectIdx2;
        [System.Xml.Serialization.XmlElement("SELECT-IDX3")]   public int m_selectIdx3;
        [System.Xml.Serialization.XmlElement("SELECT-IDX4")]   public int m_selectIdx4;
        [System.Xml.Serialization.XmlElement("SELECT-IDX5")]   public int m_selectIdx5;
        [System.Xml.Serialization.XmlElement("SELECT-IDX6")]   public int m_selectIdx6;
        [System.Xml.Serialization.XmlElement("SELECT-IDX7")]   public int m_selectIdx7;
        [System.Xml.Serialization.XmlElement("SELECT-IDX8")]   public int m_selectIdx8;
        [System.Xml.Serialization.XmlElement("SELECT-IDX9")]   public int m_selectIdx9;
        [System.Xml.Serialization.XmlElement("SELECT-IDX10")]  public int m_selectIdx10;
        [System.Xml.Serialization.XmlElement("SELECT-IDX11")]  public int m_selectIdx11;
        [System.Xml.Serialization.XmlElement("SELECT-IDX12")]  public int m_selectIdx12;
        [System.Xml.Serialization.XmlElement("SELECT-IDX13")]  public int m_selectIdx13;
        [System.Xml.Serialization.XmlElement("SELECT-IDX14")]  public int m_selectIdx14;
        [System.Xml.Serialization.XmlElement("SELECT-IDX15")]  public int m_selectIdx15;
        [System.Xml.Serialization.XmlElement("SELECT-IDX16")]  public int m_selectIdx16;
        [System.Xml.Serialization.XmlElement("SELECT-IDX17")]  public int m_selectIdx17;
        [System.Xml.Serialization.XmlElement("SELECT-IDX18")]  public int m_selectIdx18;
        [System.Xml.Serialization.XmlElement("SELECT-IDX19")]  public int m_selectIdx19;
        [System.Xml.Serialization.XmlElement("SELECT-IDX20")]  public int m_selectIdx20;
        [System.Xml.Serialization.XmlElement("SELECT-IDX21")]  public int m_selectIdx21;
        [System.Xml.Serialization.XmlElement("SELECT-IDX22")]  public int m_selectIdx22;
        [System.Xml.Serialization.XmlElement("SELECT-IDX23")]  public int m_selectIdx23;
        [System.Xml.Serialization.XmlElement("SELECT-IDX24")]  public int m_selectIdx24;
        [System.Xml.Serialization.XmlElement("SELECT-IDX25")]  public int m_selectIdx25;
        /// <summary>
        /// Lists of strings, either filled by addCmbNumRangeList or replaced by setConfigData with
        /// the lists NumRange exposes. clearCmbNumRangeList and addCmbNumRangeList call methods on
        /// them directly, so they must not be null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RANGE-LIST1")]   public ArrayList m_rangeList1;
        [System.Xml.Serialization.XmlElement("RANGE-LIST2")]   public ArrayList m_rangeList2;
        [System.Xml.Serialization.XmlElement("RANGE-LIST3")]   public ArrayList m_rangeList3;
        [System.Xml.Serialization.XmlElement("RANGE-LIST4")]   public ArrayList m_rangeList4;
        [System.Xml.Serialization.XmlElement("RANGE-LIST5")]   public ArrayList m_rangeList5;
        [System.Xml.Serialization.XmlElement("RANGE-LIST6")]   public ArrayList m_rangeList6;
        [System.Xml.Serialization.XmlElement("RANGE-LIST7")]   public ArrayList m_rangeList7;
        [System.Xml.Serialization.XmlElement("RANGE-LIST8")]   public ArrayList m_rangeList8;
        [System.Xml.Serialization.XmlElement("RANGE-LIST9")]   public ArrayList m_rangeList9;
        [System.Xml.Serialization.XmlElement("RANGE-LIST10")]  public ArrayList m_rangeList10;
        [System.Xml.Serialization.XmlElement("RANGE-LIST11")]  public ArrayList m_rangeList11;
        [System.Xml.Serialization.XmlElement("RANGE-LIST12")]  public ArrayList m_rangeList12;
        [System.Xml.Serialization.XmlElement("RANGE-LIST13")]  public ArrayList m_rangeList13;
        [System.Xml.Serialization.XmlElement("RANGE-LIST14")]  public ArrayList m_rangeList14;
        [System.Xml.Serialization.XmlElement("RANGE-LIST15")]  public ArrayList m_rangeList15;
        [System.Xml.Serialization.XmlElement("RANGE-LIST16")]  public ArrayList m_rangeList16;
        [System.Xml.Serialization.XmlElement("RANGE-LIST17")]  public ArrayList m_rangeList17;
        [System.Xml.Serialization.XmlElement("RANGE-LIST18")]  public ArrayList m_rangeList18;
        [System.Xml.Serialization.XmlElement("RANGE-LIST19")]  public ArrayList m_rangeList19;
        [System.Xml.Serialization.XmlElement("RANGE-LIST20")]  public ArrayList m_rangeList20;
        [System.Xml.Serialization.XmlElement("RANGE-LIST21")]  public ArrayList m_rangeList21;
        [System.Xml.Serialization.XmlElement("RANGE-LIST22")]  public ArrayList m_rangeList22;
        [System.Xml.Serialization.XmlElement("RANGE-LIST23")]  public ArrayList m_rangeList23;
        [System.Xml.Serialization.XmlElement("RANGE-LIST24")]  public ArrayList m_rangeList24;
        [System.Xml.Serialization.XmlElement("RANGE-LIST25")]  public ArrayList m_rangeList25;
        /// <summary>
        /// Holds 25 entries after setConfigData, which copies NumRange's combo texts, and after
        /// initBindingNoGroup, which fills in string 68 twenty-five times.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PRE-STRLIST")]   public ArrayList m_preText;

        /* 装置設定 */
        [System.Xml.Serialization.XmlElement("UNIT01")]   public string m_unit01;
        /// <summary>
        /// The 99 UNIT strings are validated with checkUnitID only when m_bindType is 2.
        /// initBindingNoEach empties them all.
        /// </summary>
        [System.Xml.Serialization.XmlElement("UNIT02")]   public string m_unit02;
        [System.Xml.Serialization.XmlElement("UNIT03")]   public string m_unit03;
        [System.Xml.Serialization.XmlElement("UNIT04")]   public string m_unit04;
        [System.Xml.Serialization.XmlElement("UNIT05")]   public string m_unit05;
        [System.Xml.Serialization.XmlElement("UNIT06")]   public string m_unit06;
        [System.Xml.Serialization.XmlElement("UNIT07")]   public string m_unit07;
        [System.Xml.Serialization.XmlElement("UNIT08")]   public string m_unit08;
        [System.Xml.Serialization.XmlElement("UNIT09")]   public string m_unit09;
        [System.Xml.Serialization.XmlElement("UNIT10")]   public string m_unit10;
        [System.Xml.Serialization.XmlElement("UNIT11")]   public string m_unit11;
        [System.Xml.Serialization.XmlElement("UNIT12")]   public string m_unit12;
        [System.Xml.Serialization.XmlElement("UNIT13")]   public string m_unit13;
        [System.Xml.Serialization.XmlElement("UNIT14")]   public string m_unit14;
        [System.Xml.Serialization.XmlElement("UNIT15")]   public string m_unit15;
        [System.Xml.Serialization.XmlElement("UNIT16")]   public string m_unit16;
        [System.Xml.Serialization.XmlElement("UNIT17")]   public string m_unit17;
        [System.Xml.Serialization.XmlElement("UNIT18")]   public string m_unit18;
        [System.Xml.Serialization.XmlElement("UNIT19")]   public string m_unit19;
        [System.Xml.Serialization.XmlElement("UNIT20")]   public string m_unit20;
        [System.Xml.Serialization.XmlElement("UNIT21")]   public string m_unit21;
        [System.Xml.Serialization.XmlElement("UNIT22")]   public string m_unit22;
        [System.Xml.Serialization.XmlElement("UNIT23")]   public string m_unit23;
        [System.Xml.Serialization.XmlElement("UNIT24")]   public string m_unit24;
        [System.Xml.Serialization.XmlElement("UNIT25")]   public string m_unit25;
        [System.Xml.Serialization.XmlElement("UNIT26")]   public string m_unit26;
        [System.Xml.Serialization.XmlElement("UNIT27")]   public string m_unit27;
        [System.Xml.Serialization.XmlElement("UNIT28")]   public string m_unit28;
        [System.Xml.Serialization.XmlElement("UNIT29")]   public string m_unit29;
        [System.Xml.Serialization.XmlElement("UNIT30")]   public string m_unit30;
        [System.Xml.Serialization.XmlElement("UNIT31")]   public string m_unit31;
        [System.Xml.Serialization.XmlElement("UNIT32")]   public string m_unit32;
        [System.Xml.Serialization.XmlElement("UNIT33")]   public string m_unit33;
        [System.Xml.Serialization.XmlElement("UNIT34")]   public string m_unit34;
        [System.Xml.Serialization.XmlElement("UNIT35")]   public string m_unit35;
        [System.Xml.Serialization.XmlElement("UNIT36")]   public string m_unit36;
        [System.Xml.Serialization.XmlElement("UNIT37")]   public string m_unit37;
        [System.Xml.Serialization.XmlElement("UNIT38")]   public string m_unit38;
        [System.Xml.Serialization.XmlElement("UNIT39")]   public string m_unit39;
        [System.Xml.Serialization.XmlElement("UNIT40")]   public string m_unit40;
        [System.Xml.Serialization.XmlElement("UNIT41")]   public string m_unit41;
        [System.Xml.Serialization.XmlElement("UNIT42")]   public string m_unit42;
        [System.Xml.Serialization.XmlElement("UNIT43")]   public string m_unit43;
        [System.Xml.Serialization.XmlElement("UNIT44")]   public string m_unit44;
        [System.Xml.Serialization.XmlElement("UNIT45")]   public string m_unit45;
        [System.Xml.Serialization.XmlElement("UNIT46")]   public string m_unit46;
        [System.Xml.Serialization.XmlElement("UNIT47")]   public string m_unit47;
        [System.Xml.Serialization.XmlElement("UNIT48")]   public string m_unit48;
        [System.Xml.Serialization.XmlElement("UNIT49")]   public string m_unit49;
        [System.Xml.Serialization.XmlElement("UNIT50")]   public string m_unit50;
        [System.Xml.Serialization.XmlElement("UNIT51")]   public string m_unit51;
        [System.Xml.Serialization.XmlElement("UNIT52")]   public string m_unit52;
        [System.Xml.Serialization.XmlElement("UNIT53")]   public string m_unit53;
        [System.Xml.Serialization.XmlElement("UNIT54")]   public string m_unit54;
        [System.Xml.Serialization.XmlElement("UNIT55")]   public string m_unit55;
        [System.Xml.Serialization.XmlElement("UNIT56")]   public string m_unit56;
        [System.Xml.Serialization.XmlElement("UNIT57")]   public string m_unit57;
        [System.Xml.Serialization.XmlElement("UNIT58")]   public string m_unit58;
        [System.Xml.Serialization.XmlElement("UNIT59")]   public string m_unit59;
        [System.Xml.Serialization.XmlElement("UNIT60")]   public string m_unit60;
        [System.Xml.Serialization.XmlElement("UNIT61")]   public string m_unit61;
        [System.Xml.Serialization.XmlElement("UNIT62")]   public string m_unit62;
        [System.Xml.Serialization.XmlElement("UNIT63")]   public string m_unit63;
        [System.Xml.Serialization.XmlElement("UNIT64")]   public string m_unit64;
        [System.Xml.Serialization.XmlElement("UNIT65")]   public string m_unit65;
        [System.Xml.Serialization.XmlElement("UNIT66")]   public string m_unit66;
        [System.Xml.Serialization.XmlElement("UNIT67")]   public string m_unit67;
        [System.Xml.Serialization.XmlElement("UNIT68")]   public string m_unit68;
        [System.Xml.Serialization.XmlElement("UNIT69")]   public string m_unit69;
        [System.Xml.Serialization.XmlElement("UNIT70")]   public string m_unit70;
        [System.Xml.Serialization.XmlElement("UNIT71")]   public string m_unit71;
        [System.Xml.Serialization.XmlElement("UNIT72")]   public string m_unit72;
        [System.Xml.Serialization.XmlElement("UNIT73")]   public string m_unit73;
        [System.Xml.Serialization.XmlElement("UNIT74")]   public string m_unit74;
        [System.Xml.Serialization.XmlElement("UNIT75")]   public string m_unit75;
        [System.Xml.Serialization.XmlElement("UNIT76")]   public string m_unit76;
        [System.Xml.Serialization.XmlElement("UNIT77")]   public string m_unit77;
        [System.Xml.Serialization.XmlElement("UNIT78")]   public string m_unit78;
        [System.Xml.Serialization.XmlElement("UNIT79")]   public string m_unit79;
        [System.Xml.Serialization.XmlElement("UNIT80")]   public string m_unit80;
        [System.Xml.Serialization.XmlElement("UNIT81")]   public string m_unit81;
        [System.Xml.Serialization.XmlElement("UNIT82")]   public string m_unit82;
        [System.Xml.Serialization.XmlElement("UNIT83")]   public string m_unit83;
        [System.Xml.Serialization.XmlElement("UNIT84")]   public string m_unit84;
        [System.Xml.Serialization.XmlElement("UNIT85")]   public string m_unit85;
        [System.Xml.Serialization.XmlElement("UNIT86")]   public string m_unit86;
        [System.Xml.Serialization.XmlElement("UNIT87")]   public string m_unit87;
        [System.Xml.Serialization.XmlElement("UNIT88")]   public string m_unit88;
        [System.Xml.Serialization.XmlElement("UNIT89")]   public string m_unit89;
        [System.Xml.Serialization.XmlElement("UNIT90")]   public string m_unit90;
        [System.Xml.Serialization.XmlElement("UNIT91")]   public string m_unit91;
        [System.Xml.Serialization.XmlElement("UNIT92")]   public string m_unit92;
        [System.Xml.Serialization.XmlElement("UNIT93")]   public string m_unit93;
        [System.Xml.Serialization.XmlElement("UNIT94")]   public string m_unit94;
        [System.Xml.Serialization.XmlElement("UNIT95")]   public string m_unit95;
        [System.Xml.Serialization.XmlElement("UNIT96")]   public string m_unit96;
        [System.Xml.Serialization.XmlElement("UNIT97")]   public string m_unit97;
        [System.Xml.Serialization.XmlElement("UNIT98")]   public string m_unit98;
        [System.Xml.Serialization.XmlElement("UNIT99")]   public string m_unit99;

        /* Optionを有効にするパラメータ */
        [System.Xml.Serialization.XmlElement("DEV-MODE")]       public int m_devMode;
        // 機能追加（2021/05/03）Z8000A対応のために追加
        [System.Xml.Serialization.XmlElement("DEV-MODE2")]       public int m_devMode2;

        /* モデル名 */
        [System.Xml.Serialization.XmlElement("MODEL")]            public string m_model;
        /* ファイルバージョン（文字列登録IDのバージョンのことではない） */
        [System.Xml.Serialization.XmlElement("FILE-VERSION")]     public string m_fileVersion;

        /**** 変数定義 ****/
        private Communication m_com;
        /// <summary>
        /// checkConfigData also reads m_node, for the AES key setting. After a load without
        /// setConfigInst, that check sees the Nodeinfo the constructor created rather than the one
        /// the rest of the program edits.
        /// </summary>
        private Nodeinfo m_node;
        private Protocol m_prot;
        /// <summary>
        /// setConfigData reads the bind type, group, modem IDs, select indices, range lists, UNIT
        /// strings and combo texts from this object.
        /// </summary>
        private NumRange m_range;
        /// <summary>
        /// Supplies, by numeric ID, the message texts, the message-box title (ID 1), the file
        /// version (ID 5) and every combo entry added to the range lists.
        /// </summary>
        private StringTable m_st;

        /******************/
        /**コンストラクタ**/
        /******************/
        public ApplicationConfig()
        {
            // String Table
            m_st = new StringTable();

            // 通信設定
            m_moduletype = 0;
            // Every communication code starts at 0, which lies inside each range checkConfigData
            // enforces, so these fields alone never make a default instance fail.
            m_target = 0;
            m_tabSelect = 0;
            m_baudrate = 0;
            m_databits = 0;
            m_parity = 0;
            m_stopbits = 0;
            m_intfport = 0;
            m_flowctrl = 0;  //No control or unused

            // 端末設定
            m_IdOffset = "";

            // 機能追加（2021/05/03）Z8000A対応のために追加。ホワイトニングの有効/無効。
            m_WhiteningEnable = 0;
            

            // 機能追加（2021/04/15）拡張対応
            m_extendedGroup = 1;      // 端末内グループ（内蔵無線モデムの独立グループ）設定は固定

            // 機能追加（2021/04/15）AES暗号対応
            m_aesEncryptEnable = 1;   // 暗号（AES256）の機能
            // With enable at 1 the AES key check in checkConfigData is skipped entirely. With type
            // 1 only keys 1–8 would be examined if it ran.
            m_aesEncryptType = 1;     // 128モード vs　256モード
            // Empty keys would fail the first pass of checkKeyList if the AES key check were
            // reached.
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

            // 機能追加（2021/04/15）暗号通信（122束変換）
            m_encryptEnable = 0;
            // These empty keys fail checkKeyList. Together with m_encryptEnable at 0, which fails
            // first, they make a default instance fail checkConfigData.
            m_encryptKey1 = "";
            m_encryptKey2 = "";
            m_encryptKey3 = "";
            m_encryptKey4 = "";
            m_encryptKey5 = "";
            m_encryptKey6 = "";
            m_encryptKey7 = "";
            m_encryptKey8 = "";

            /* プロトコル設定 */
            m_throughMode = 0;
            // The protocol strings start empty. checkConfigData reports each empty one with its
            // own message ID, so a default instance fails here too if it gets this far.
            m_silentChar = "";
            m_fmt2Enable = 0;
            m_pStartCode = "";
            m_pEndCode = "";
            m_pOffset = "";
            m_pStartCode2nd = "";
            m_pEndCode2nd = "";
            m_pOffset2nd = "";
            m_deviEnable = 0;
            m_sOffset = "";
            m_sLength = "";
            m_sForm = 0;
            m_sOffset2nd = "";
            m_sLength2nd = "";
            m_sForm2nd = 0;
            m_bcastAddr = "";
            m_cCheck = 0;
            m_cStartCode = false;
            m_cOffset = "";
            m_cLength = "";
            m_cForm = 0;

            /* グループ設定 */
            m_bindType = 1;
            // Group 0 passes the 0–5 range check but makes addCmbNumRangeList leave every list
            // empty.
            m_group = 0;
            m_modem1 = "";
            m_modem2 = "";
            m_modem3 = "";
            m_modem4 = "";
            m_modem5 = "";
            m_modem6 = "";
            m_modem7 = "";
            m_modem8 = "";
            m_modem9 = "";
            m_modem10 = "";
            m_modem11 = "";
            m_modem12 = "";
            m_modem13 = "";
            m_modem14 = "";
            m_modem15 = "";
            m_modem16 = "";
            m_modem17 = "";
            m_modem18 = "";
            m_modem19 = "";
            m_modem20 = "";
            m_modem21 = "";
            m_modem22 = "";
            m_modem23 = "";
            m_modem24 = "";
            m_modem25 = "";
            // -1 is the lowest value the select-index check accepts, and initBindingNoGroup resets
            // to it.
            m_selectIdx1 = -1;
            m_selectIdx2 = -1;
            m_selectIdx3 = -1;
            m_selectIdx4 = -1;
            m_selectIdx5 = -1;
            m_selectIdx6 = -1;
            m_selectIdx7 = -1;
            m_selectIdx8 = -1;
            m_selectIdx9 = -1;
            m_selectIdx10 = -1;
            m_selectIdx11 = -1;
            m_selectIdx12 = -1;
            m_selectIdx13 = -1;
            m_selectIdx14 = -1;
            m_selectIdx15 = -1;
            m_selectIdx16 = -1;
            m_selectIdx17 = -1;
            m_selectIdx18 = -1;
            m_selectIdx19 = -1;
            m_selectIdx20 = -1;
            m_selectIdx21 = -1;
            m_selectIdx22 = -1;
            m_selectIdx23 = -1;
            m_selectIdx24 = -1;
            m_selectIdx25 = -1;

            // The 25 lists start empty and non-null, so clearCmbNumRangeList and
            // addCmbNumRangeList work on a fresh instance and on one loaded by XmlSerializer.
            m_rangeList1 = new ArrayList();
            m_rangeList2 = new ArrayList();
            m_rangeList3 = new ArrayList();
            m_rangeList4 = new ArrayList();
            m_rangeList5 = new ArrayList();
            m_rangeList6 = new ArrayList();
            m_rangeList7 = new ArrayList();
            m_rangeList8 = new ArrayList();
            m_rangeList9 = new ArrayList();
            m_rangeList10 = new ArrayList();
            m_rangeList11 = new ArrayList();
            m_rangeList12 = new ArrayList();
            m_rangeList13 = new ArrayList();
            m_rangeList14 = new ArrayList();
            m_rangeList15 = new ArrayList();
            m_rangeList16 = new ArrayList();
            m_rangeList17 = new ArrayList();
            m_rangeList18 = new ArrayList();
            m_rangeList19 = new ArrayList();
            m_rangeList20 = new ArrayList();
            m_rangeList21 = new ArrayList();
            m_rangeList22 = new ArrayList();
            m_rangeList23 = new ArrayList();
            m_rangeList24 = new ArrayList();
            m_rangeList25 = new ArrayList();
            // Starts empty. Both setConfigData and initBindingNoGroup clear it before adding
            // exactly 25 entries.
            m_preText = new ArrayList();

            /* 装置設定 */
            m_unit01 = "";
            // The UNIT strings start empty, the same state initBindingNoEach restores.
            m_unit02 = "";
            m_unit03 = "";
            m_unit04 = "";
            m_unit05 = "";
            m_unit06 = "";
            m_unit07 = "";
            m_unit08 = "";
            m_unit09 = "";
            m_unit10 = "";
            m_unit11 = "";
            m_unit12 = "";
            m_unit13 = "";
            m_unit14 = "";
            m_unit15 = "";
            m_unit16 = "";
            m_unit17 = "";
            m_unit18 = "";
            m_unit19 = "";
            m_unit20 = "";
            m_unit21 = "";
            m_unit22 = "";
            m_unit23 = "";
            m_unit24 = "";
            m_unit25 = "";
            m_unit26 = "";
            m_unit27 = "";
            m_unit28 = "";
            m_unit29 = "";
            m_unit30 = "";
            m_unit31 = "";
            m_unit32 = "";
            m_unit33 = "";
            m_unit34 = "";
            m_unit35 = "";
            m_unit36 = "";
            m_unit37 = "";
            m_unit38 = "";
            m_unit39 = "";
            m_unit40 = "";
            m_unit41 = "";
            m_unit42 = "";
            m_unit43 = "";
            m_unit44 = "";
            m_unit45 = "";
            m_unit46 = "";
            m_unit47 = "";
            m_unit48 = "";
            m_unit49 = "";
            m_unit50 = "";
            m_unit51 = "";
            m_unit52 = "";
            m_unit53 = "";
            m_unit54 = "";
            m_unit55 = "";
            m_unit56 = "";
            m_unit57 = "";
            m_unit58 = "";
            m_unit59 = "";
            m_unit60 = "";
            m_unit61 = "";
            m_unit62 = "";
            m_unit63 = "";
            m_unit64 = "";
            m_unit65 = "";
            m_unit66 = "";
            m_unit67 = "";
            m_unit68 = "";
            m_unit69 = "";
            m_unit70 = "";
            m_unit71 = "";
            m_unit72 = "";
            m_unit73 = "";
            m_unit74 = "";
            m_unit75 = "";
            m_unit76 = "";
            m_unit77 = "";
            m_unit78 = "";
            m_unit79 = "";
            m_unit80 = "";
            m_unit81 = "";
            m_unit82 = "";
            m_unit83 = "";
            m_unit84 = "";
            m_unit85 = "";
            m_unit86 = "";
            m_unit87 = "";
            m_unit88 = "";
            m_unit89 = "";
            m_unit90 = "";
            m_unit91 = "";
            m_unit92 = "";
            m_unit93 = "";
            m_unit94 = "";
            m_unit95 = "";
            m_unit96 = "";
            m_unit97 = "";
            m_unit98 = "";
            m_unit99 = "";

            // These fresh settings objects give setConfigData and checkConfigData something to
            // read even when setConfigInst is never called, for example after a load.
            m_com = new Communication();
            m_node = new Nodeinfo();
            m_prot = new Protocol();
            m_range = new NumRange();
            m_devMode = 0;
            // 機能追加（2021/05/01）Z8000A対応で追加
            m_devMode2 = 0;
            // An empty model string is one of the two values checkSettingToolData accepts.
            // m_fileVersion is not assigned here and stays null until setConfigData or a load sets
            // it.
            m_model = "";
        }

        /// <summary>
        /// Sets the string that IsVersionOver2_5 matches and that checkConfigData hands to
        /// ErrCheck. setConfigData later overwrites it with Communication's value.
        /// </summary>
        public void setVersion(string str)
        {
            m_version = str;
        }

        /// <summary>
        /// Returns m_version as last set by setVersion, setConfigData or a load. It can be null on
        /// a fresh instance.
        /// </summary>
        public string getVersion()
        {
            return m_version;
        }

        // 機能追加（2021/05/26）通信設定情報追加
        public void setModuleType(int type)
        {
            m_moduletype = type;
        }

        /// <summary>
        /// Module type 2 widens the accepted baud-rate codes to 0–7 and enables the AES type and
        /// key checks in checkConfigData.
        /// </summary>
        public int getModuleType()
        {
            return m_moduletype;
        }

        /// <summary>
        /// Only 0 and 1 pass checkConfigData. setConfigData does not overwrite this value.
        /// </summary>
        public void setTarget(int idx)
        {
            m_target = idx;
        }

        /// <summary>
        /// Returns the stored target code unchanged. Nothing in this class range-checks it except
        /// checkConfigData.
        /// </summary>
        public int getTarget()
        {
            return m_target;
        }

		// 機能追加（2021/05/25）GUIのTabPage選択箇所をコンフィグファイルに反映する。再度読み込むと選択位置さんしょう
        public void setTabSelect(int idx)
        {
            m_tabSelect = idx;
        }

        /// <summary>
        /// Returns the stored tab index, which checkConfigData accepts only in the range 0 to 3.
        /// setConfigData leaves this value alone, so it is kept through a save unless setTabSelect
        /// changes it.
        /// </summary>
        public int getTabSelect()
        {
            return m_tabSelect;
        }

        /// <summary>
        /// Any value other than the fixed model string or "" makes checkSettingToolData fail. The
        /// next setConfigData overwrites it with the fixed string.
        /// </summary>
        public void setModelName(string str)
        {
            m_model = str;
        }

        /// <summary>
        /// Keeps the four given objects, which setConfigData later reads at the moment it runs.
        /// checkConfigData reads the AES key setting from the given Nodeinfo. Call this before
        /// setConfigData, otherwise the constructor's fresh objects are read.
        /// </summary>
        public void setConfigInst(Communication com, Nodeinfo node, Protocol prot, NumRange range)
        {
            // メンバ変数の初期化
            m_com = com;
            m_node = node;
            m_prot = prot;
            m_range = range;
        }

        /// <summary>
        /// Pulls every stored value from the four settings objects into the serialized fields.
        /// m_target, m_tabSelect and the two mode fields are not touched, so they keep their
        /// earlier values. No range check happens here; checkConfigData does that separately. It
        /// also sets the model name, the file version and m_preText.
        /// </summary>
        public void setConfigData()
        {
            /* 共通 */
            m_version = m_com.getVersion();


            /* 通信設定 */

            m_moduletype = m_com.getModuleType(); //設定しないと無線モジュールタイプ（）が保存されなかったため追加した

            // The serial codes are copied exactly as Communication returns them. An out-of-range
            // code is caught only later, by checkConfigData.
            m_baudrate = m_com.getBaudRate();
            m_databits = m_com.getDataBits();
            m_parity = m_com.getParity();
            m_stopbits = m_com.getStopBits();
            m_awt = m_com.getAwt();
            m_intfport = m_com.getIntfPort();
            m_flowctrl = m_com.getFlowControl();

            /* 端末設定 */
            m_IdOffset = m_node.getIdOffset();

            // 機能追加（2021/05/03）Z8000A対応のために追加。ホワイトニングの有効/無効。
            m_WhiteningEnable = (int) m_node.getWhiteningEnable();


            // 機能追加（2021/04/15）拡張対応
            // 端末内グループ（内蔵無線モデムの独立グループ）設定
            m_extendedGroup = m_node.getExtendedGroup();

            // 機能追加（2021/04/15）AES暗号対応
            m_aesEncryptEnable = m_node.getAESEncryptEnable(); // 暗号（AES256）の機能
            m_aesEncryptType = m_node.getAESEncryptType(); // 128モード vs　256モード
            // All sixteen AES keys are copied whatever the AES type is, so a type-1 setup still
            // stores keys 9–16 in the file.
            m_aesEncryptKey1 = m_node.getAesEncryptKey1();
            m_aesEncryptKey2 = m_node.getAesEncryptKey2();
            m_aesEncryptKey3 = m_node.getAesEncryptKey3();
            m_aesEncryptKey4 = m_node.getAesEncryptKey4();
            m_aesEncryptKey5 = m_node.getAesEncryptKey5();
            m_aesEncryptKey6 = m_node.getAesEncryptKey6();
            m_aesEncryptKey7 = m_node.getAesEncryptKey7();
            m_aesEncryptKey8 = m_node.getAesEncryptKey8();
            m_aesEncryptKey9 = m_node.getAesEncryptKey9();
            m_aesEncryptKey10 = m_node.getAesEncryptKey10();
            m_aesEncryptKey11 = m_node.getAesEncryptKey11();
            m_aesEncryptKey12 = m_node.getAesEncryptKey12();
            m_aesEncryptKey13 = m_node.getAesEncryptKey13();
            m_aesEncryptKey14 = m_node.getAesEncryptKey14();
            m_aesEncryptKey15 = m_node.getAesEncryptKey15();
            m_aesEncryptKey16 = m_node.getAesEncryptKey16();

            // 機能追加（2021/04/15）暗号通信（122束変換）
            m_encryptEnable = m_node.getEncryptEnable();
            // The keys are stored as Nodeinfo returns them. checkConfigData later requires each to
            // be non-empty and at least four characters long.
            m_encryptKey1 = m_node.getEncryptKey1();
            m_encryptKey2 = m_node.getEncryptKey2();
            m_encryptKey3 = m_node.getEncryptKey3();
            m_encryptKey4 = m_node.getEncryptKey4();
            m_encryptKey5 = m_node.getEncryptKey5();
            m_encryptKey6 = m_node.getEncryptKey6();
            m_encryptKey7 = m_node.getEncryptKey7();
            m_encryptKey8 = m_node.getEncryptKey8();


            /* プロトコル設定 */
            m_throughMode = m_prot.getThroughMode();
            // The protocol strings are copied without trimming or case change. This matters
            // because the start/end code checks in checkConfigData compare exact strings.
            m_silentChar = m_prot.getSilentChar();
            m_fmt2Enable = m_prot.getFmt2Enable();
            m_pStartCode = m_prot.getPStartCode();
            m_pEndCode = m_prot.getPEndCode();
            m_pOffset = m_prot.getPOffset();
            m_pStartCode2nd = m_prot.getPStartCode2nd();
            m_pEndCode2nd = m_prot.getPEndCode2nd();
            m_pOffset2nd = m_prot.getPOffset2nd();
            m_deviEnable = m_prot.getDeviEnable();
            m_sOffset = m_prot.getSOffset();
            m_sLength = m_prot.getSLength();
            m_sForm = m_prot.getSForm();
            m_sOffset2nd = m_prot.getSOffset2nd();
            m_sLength2nd = m_prot.getSLength2nd();
            m_sForm2nd = m_prot.getSForm2nd();
            m_bcastAddr = m_prot.getBcastAddr();
            m_cCheck = m_prot.getCCheck();
            m_cStartCode = m_prot.getCStartCode();
            m_cOffset = m_prot.getCOffset();
            m_cLength = m_prot.getCLength();
            m_cForm = m_prot.getCForm();


            /* グループ設定 */
            m_bindType = m_range.getBindType();
            // Modem IDs are fetched by 1-based position, 1 to 25, matching the fields m_modem1 to
            // m_modem25.
            m_group = m_range.getGroupIdx();
            m_modem1 = m_range.getModemID(1);
            m_modem2 = m_range.getModemID(2);
            m_modem3 = m_range.getModemID(3);
            m_modem4 = m_range.getModemID(4);
            m_modem5 = m_range.getModemID(5);
            m_modem6 = m_range.getModemID(6);
            m_modem7 = m_range.getModemID(7);
            m_modem8 = m_range.getModemID(8);
            m_modem9 = m_range.getModemID(9);
            m_modem10 = m_range.getModemID(10);
            m_modem11 = m_range.getModemID(11);
            m_modem12 = m_range.getModemID(12);
            m_modem13 = m_range.getModemID(13);
            m_modem14 = m_range.getModemID(14);
            m_modem15 = m_range.getModemID(15);
            m_modem16 = m_range.getModemID(16);
            m_modem17 = m_range.getModemID(17);
            m_modem18 = m_range.getModemID(18);
            m_modem19 = m_range.getModemID(19);
            m_modem20 = m_range.getModemID(20);
            m_modem21 = m_range.getModemID(21);
            m_modem22 = m_range.getModemID(22);
            m_modem23 = m_range.getModemID(23);
            m_modem24 = m_range.getModemID(24);
            m_modem25 = m_range.getModemID(25);
            // Each select index comes from its own NumRange getter. Values outside -1 to 25 are
            // rejected later by checkConfigData.
            m_selectIdx1 = m_range.getSelectIdx1();
            m_selectIdx2 = m_range.getSelectIdx2();
            m_selectIdx3 = m_range.getSelectIdx3();
            m_selectIdx4 = m_range.getSelectIdx4();
            m_selectIdx5 = m_range.getSelectIdx5();
            m_selectIdx6 = m_range.getSelectIdx6();
            m_selectIdx7 = m_range.getSelectIdx7();
            m_selectIdx8 = m_range.getSelectIdx8();
            m_selectIdx9 = m_range.getSelectIdx9();
            m_selectIdx10 = m_range.getSelectIdx10();
            m_selectIdx11 = m_range.getSelectIdx11();
            m_selectIdx12 = m_range.getSelectIdx12();
            m_selectIdx13 = m_range.getSelectIdx13();
            m_selectIdx14 = m_range.getSelectIdx14();
            m_selectIdx15 = m_range.getSelectIdx15();
            m_selectIdx16 = m_range.getSelectIdx16();
            m_selectIdx17 = m_range.getSelectIdx17();
            m_selectIdx18 = m_range.getSelectIdx18();
            m_selectIdx19 = m_range.getSelectIdx19();
            m_selectIdx20 = m_range.getSelectIdx20();
            m_selectIdx21 = m_range.getSelectIdx21();
            m_selectIdx22 = m_range.getSelectIdx22();
            m_selectIdx23 = m_range.getSelectIdx23();
            m_selectIdx24 = m_range.getSelectIdx24();
            m_selectIdx25 = m_range.getSelectIdx25();

            // New lists are created here and then replaced on the following lines by whatever
            // m_range.m_nowList1 to m_nowList25 yield. If any of those is null, the matching field
            // becomes null and a later Clear or Add on it throws.
            m_rangeList1 = new ArrayList();
            m_rangeList2 = new ArrayList();
            m_rangeList3 = new ArrayList();
            m_rangeList4 = new ArrayList();
            m_rangeList5 = new ArrayList();
            m_rangeList6 = new ArrayList();
            m_rangeList7 = new ArrayList();
            m_rangeList8 = new ArrayList();
            m_rangeList9 = new ArrayList();
            m_rangeList10 = new ArrayList();
            m_rangeList11 = new ArrayList();
            m_rangeList12 = new ArrayList();
            m_rangeList13 = new ArrayList();
            m_rangeList14 = new ArrayList();
            m_rangeList15 = new ArrayList();
            m_rangeList16 = new ArrayList();
            m_rangeList17 = new ArrayList();
            m_rangeList18 = new ArrayList();
            m_rangeList19 = new ArrayList();
            m_rangeList20 = new ArrayList();
            m_rangeList21 = new ArrayList();
            m_rangeList22 = new ArrayList();
            m_rangeList23 = new ArrayList();
            m_rangeList24 = new ArrayList();
            m_rangeList25 = new ArrayList();
            // After these assignments, clearCmbNumRangeList and addCmbNumRangeList operate on the
            // list objects obtained from m_range, not on the lists the constructor created.
            m_rangeList1 = m_range.m_nowList1;
            m_rangeList2 = m_range.m_nowList2;
            m_rangeList3 = m_range.m_nowList3;
            m_rangeList4 = m_range.m_nowList4;
            m_rangeList5 = m_range.m_nowList5;
            m_rangeList6 = m_range.m_nowList6;
            m_rangeList7 = m_range.m_nowList7;
            m_rangeList8 = m_range.m_nowList8;
            m_rangeList9 = m_range.m_nowList9;
            m_rangeList10 = m_range.m_nowList10;
            m_rangeList11 = m_range.m_nowList11;
            m_rangeList12 = m_range.m_nowList12;
            m_rangeList13 = m_range.m_nowList13;
            m_rangeList14 = m_range.m_nowList14;
            m_rangeList15 = m_range.m_nowList15;
            m_rangeList16 = m_range.m_nowList16;
            m_rangeList17 = m_range.m_nowList17;
            m_rangeList18 = m_range.m_nowList18;
            m_rangeList19 = m_range.m_nowList19;
            m_rangeList20 = m_range.m_nowList20;
            m_rangeList21 = m_range.m_nowList21;
            m_rangeList22 = m_range.m_nowList22;
            m_rangeList23 = m_range.m_nowList23;
            m_rangeList24 = m_range.m_nowList24;
            m_rangeList25 = m_range.m_nowList25;

            // 機能追加（2021/05/19）GUI単体個別設定（１０１局目～）
            m_unit01 = m_range.getUnit01();
            // The UNIT values are copied whatever m_bindType is, so a group-based setup still
            // writes all 99 UNIT elements.
            m_unit02 = m_range.getUnit02();
            m_unit03 = m_range.getUnit03();
            m_unit04 = m_range.getUnit04();
            m_unit05 = m_range.getUnit05();
            m_unit06 = m_range.getUnit06();
            m_unit07 = m_range.getUnit07();
            m_unit08 = m_range.getUnit08();
            m_unit09 = m_range.getUnit09();
            m_unit10 = m_range.getUnit10();
            m_unit11 = m_range.getUnit11();
            m_unit12 = m_range.getUnit12();
            m_unit13 = m_range.getUnit13();
            m_unit14 = m_range.getUnit14();
            m_unit15 = m_range.getUnit15();
            m_unit16 = m_range.getUnit16();
            m_unit17 = m_range.getUnit17();
            m_unit18 = m_range.getUnit18();
            m_unit19 = m_range.getUnit19();
            m_unit20 = m_range.getUnit20();
            m_unit21 = m_range.getUnit21();
            m_unit22 = m_range.getUnit22();
            m_unit23 = m_range.getUnit23();
            m_unit24 = m_range.getUnit24();
            m_unit25 = m_range.getUnit25();
            m_unit26 = m_range.getUnit26();
            m_unit27 = m_range.getUnit27();
            m_unit28 = m_range.getUnit28();
            m_unit29 = m_range.getUnit29();
            m_unit30 = m_range.getUnit30();
            m_unit31 = m_range.getUnit31();
            m_unit32 = m_range.getUnit32();
            m_unit33 = m_range.getUnit33();
            m_unit34 = m_range.getUnit34();
            m_unit35 = m_range.getUnit35();
            m_unit36 = m_range.getUnit36();
            m_unit37 = m_range.getUnit37();
            m_unit38 = m_range.getUnit38();
            m_unit39 = m_range.getUnit39();
            m_unit40 = m_range.getUnit40();
            m_unit41 = m_range.getUnit41();
            m_unit42 = m_range.getUnit42();
            m_unit43 = m_range.getUnit43();
            m_unit44 = m_range.getUnit44();
            m_unit45 = m_range.getUnit45();
            m_unit46 = m_range.getUnit46();
            m_unit47 = m_range.getUnit47();
            m_unit48 = m_range.getUnit48();
            m_unit49 = m_range.getUnit49();
            m_unit50 = m_range.getUnit50();
            m_unit51 = m_range.getUnit51();
            m_unit52 = m_range.getUnit52();
            m_unit53 = m_range.getUnit53();
            m_unit54 = m_range.getUnit54();
            m_unit55 = m_range.getUnit55();
            m_unit56 = m_range.getUnit56();
            m_unit57 = m_range.getUnit57();
            m_unit58 = m_range.getUnit58();
            m_unit59 = m_range.getUnit59();
            m_unit60 = m_range.getUnit60();
            m_unit61 = m_range.getUnit61();
            m_unit62 = m_range.getUnit62();
            m_unit63 = m_range.getUnit63();
            m_unit64 = m_range.getUnit64();
            m_unit65 = m_range.getUnit65();
            m_unit66 = m_range.getUnit66();
            m_unit67 = m_range.getUnit67();
            m_unit68 = m_range.getUnit68();
            m_unit69 = m_range.getUnit69();
            m_unit70 = m_range.getUnit70();
            m_unit71 = m_range.getUnit71();
            m_unit72 = m_range.getUnit72();
            m_unit73 = m_range.getUnit73();
            m_unit74 = m_range.getUnit74();
            m_unit75 = m_range.getUnit75();
            m_unit76 = m_range.getUnit76();
            m_unit77 = m_range.getUnit77();
            m_unit78 = m_range.getUnit78();
            m_unit79 = m_range.getUnit79();
            m_unit80 = m_range.getUnit80();
            m_unit81 = m_range.getUnit81();
            m_unit82 = m_range.getUnit82();
            m_unit83 = m_range.getUnit83();
            m_unit84 = m_range.getUnit84();
            m_unit85 = m_range.getUnit85();
            m_unit86 = m_range.getUnit86();
            m_unit87 = m_range.getUnit87();
            m_unit88 = m_range.getUnit88();
            m_unit89 = m_range.getUnit89();
            m_unit90 = m_range.getUnit90();
            m_unit91 = m_range.getUnit91();
            m_unit92 = m_range.getUnit92();
            m_unit93 = m_range.getUnit93();
            m_unit94 = m_range.getUnit94();
            m_unit95 = m_range.getUnit95();
            m_unit96 = m_range.getUnit96();
            m_unit97 = m_range.getUnit97();
            m_unit98 = m_range.getUnit98();
            m_unit99 = m_range.getUnit99();

            // The model is set to the fixed string here, so checkSettingToolData on this object
            // succeeds after any setConfigData call.
            m_model = "WS-Z8000A";
            m_fileVersion = m_st.getString(5); //ファイルバージョンは*.batファイルに記載するv2.0の文字列なるため、5は固定値 ※文字列登録IDのバージョンのことではない
            // Clearing first keeps m_preText at exactly 25 entries however many it held before,
            // for example after an earlier setConfigData or initBindingNoGroup.
            m_preText.Clear();

            int i;
            // Runs for positions 1 to 25 inclusive, the same 1-based numbering getModemID uses
            // above. Entry k of m_preText thus holds getCmbText(k + 1).
            for (i=1; i<=25; i++) {
                m_preText.Add(m_range.getCmbText(i));
            }

        }


        /*****************************************************/
        /* モジュールのファームバージョンを確認 */
        /*****************************************************/
        public bool IsVersionOver2_5()
        {
            // Matches a major version of 2 whose first minor digit is 5–9, followed by any further
            // digits. For example "2.5" and "2.75" match, while "2.4" and "2.10" do not, because
            // their first minor digit is below 5.
            Regex reg1 = new Regex("^[2]\\.[5-9][0-9]*$");
            // Matches a single-digit major version from 3 to 9, a dot and at least one digit, such
            // as "3.0" or "9.12". A two-digit major such as "10.0", or any string with extra text,
            // matches neither pattern.
            Regex reg2 = new Regex("^[3-9]\\.[0-9]+$");
            // m_version must be non-null here, because Regex.Match throws ArgumentNullException
            // for null input. The constructor leaves m_version unset.
            Match m1 = reg1.Match(m_version);
            Match m2 = reg2.Match(m_version);

            // Both patterns are anchored with ^ and $, so this is true only when the whole string
            // fits one of them. Spaces or suffixes make it false.
            if (!m1.Success && !m2.Success) return false;
            else return true;
        }


        /**************************/
        /* 各設定値の整合性チェック */
        /**************************/
        // 機能追加（2021/04/15）AES暗号対応
        public bool checkConfigData(bool errMsgFlg, bool aesEnFlg)
        {
            // ErrCheck receives m_version before any of its checks run. A new instance is made on
            // each call, so nothing carries over between validations.
            ErrCheck chk = new ErrCheck();
            chk.setVersion(m_version);
            // These character sets are handed to the ErrCheck string checks. hex lists both letter
            // cases, so "7e" and "7E" both pass the format step, and the explicit checks below
            // compare both spellings.
            string dec = "0123456789";
            string hex = "0123456789abcdefABCDEF";

            /* 通信設定 */
            if (m_target < 0 || m_target > 1) return false;
            // Range failures in this block return false without any message, unlike the string
            // checks below, which go through showCheckError and can show a dialog.
            if (m_tabSelect < 0 || m_tabSelect > 3) return false;
            // Module type 2 is the only case that allows baud-rate code 7. Every other module type
            // stops at 6.
            if (m_moduletype == 2)
            {
                if (m_baudrate < 0 || m_baudrate > 7) return false;
            }
            else
            {
                if (m_baudrate < 0 || m_baudrate > 6) return false;
            }
            if (m_databits < 0 || m_databits > 1) return false;
            if (m_parity < 0 || m_parity > 2) return false;
            if (m_stopbits < 0 || m_stopbits > 1) return false;
            if (m_intfport < 0 || m_intfport > 1) return false;
            if (m_flowctrl < 0 || m_flowctrl > 2) return false;

            /* 端末設定 */
            if ("" == m_IdOffset) return showCheckError(errMsgFlg, 15);
            // The ID offset must be non-empty and one to four characters long. Each length gets
            // its own ErrCheck call with as many decimal sets as the value has characters, and
            // every failure reports message 15.
            if (m_IdOffset.Length == 1 && !chk.checkStrSingle(m_IdOffset, dec)) return showCheckError(errMsgFlg, 15);
            if (m_IdOffset.Length == 2 && !chk.checkStrDouble(m_IdOffset, dec, dec)) return showCheckError(errMsgFlg, 15);
            if (m_IdOffset.Length == 3 && !chk.checkStrThird(m_IdOffset, dec, dec, dec)) return showCheckError(errMsgFlg, 15);
            if (m_IdOffset.Length == 4 && !chk.checkStrFourth(m_IdOffset, dec, dec, dec, dec)) return showCheckError(errMsgFlg, 15);
            // These two fields fail silently outside 1–2 and 0–1 respectively, with no message.
            if (m_extendedGroup < 1 || m_extendedGroup > 2) return false;
            if (m_WhiteningEnable < 0 || m_WhiteningEnable > 1) return false;

            // AES暗号の鍵
            if (aesEnFlg)
            {
                // Reached only with aesEnFlg true. The enable value must then be 1 or 2 for every
                // module type, while the type and key checks below apply to module type 2 only.
                if (m_aesEncryptEnable < 1 || m_aesEncryptEnable > 2) return false;
                if (m_moduletype == 2)
                {
                    if (m_aesEncryptType < 1 || m_aesEncryptType > 2) return false;
                    // The keys are examined only when AES is enabled with value 2 and the Nodeinfo
                    // in m_node reports key setting 2. After a load without setConfigInst, that
                    // Nodeinfo is the one the constructor built.
                    if (m_aesEncryptEnable == 2 && m_node.getAESEncryptKeySetting() == 2)
                    {
                        string[] aesKeys = { m_aesEncryptKey1, m_aesEncryptKey2, m_aesEncryptKey3, m_aesEncryptKey4,
                                             m_aesEncryptKey5, m_aesEncryptKey6, m_aesEncryptKey7, m_aesEncryptKey8 };
                        // Any empty, short or malformed key among keys 1–8 reports message 17. The
                        // same message covers all three kinds of failure.
                        if (!checkKeyList(chk, aesKeys, hex)) return showCheckError(errMsgFlg, 17);

                        // 256モードは後半の鍵もチェック
                        if (m_aesEncryptType == 2)
                        {
                            string[] aesKeys2nd = { m_aesEncryptKey9, m_aesEncryptKey10, m_aesEncryptKey11, m_aesEncryptKey12,
                                                    m_aesEncryptKey13, m_aesEncryptKey14, m_aesEncryptKey15, m_aesEncryptKey16 };
                            // Type 2 is the only case that checks keys 9–16. For example, with
                            // type 2 and all sixteen keys four hex characters long, both lists
                            // pass.
                            if (!checkKeyList(chk, aesKeys2nd, hex)) return showCheckError(errMsgFlg, 17);
                        }
                    }
                }
            }

            // 暗号通信の鍵
            if (m_encryptEnable < 1 || m_encryptEnable > 2) return false;
            // The eight ENCRYPTKEY values are checked on every call that reaches this point,
            // independent of aesEnFlg and of the module type.
            string[] encKeys = { m_encryptKey1, m_encryptKey2, m_encryptKey3, m_encryptKey4,
                                 m_encryptKey5, m_encryptKey6, m_encryptKey7, m_encryptKey8 };
            if (!checkKeyList(chk, encKeys, hex)) return showCheckError(errMsgFlg, 17);

            /* プロトコル設定 */
            if (m_throughMode < 1 || m_throughMode > 2) return false;
            // An empty silent-character value reports message 38. Every length-specific format
            // failure below uses the same message.
            if ("" == m_silentChar) return showCheckError(errMsgFlg, 38);
            // One character is checked against 456789. Two characters get 123456789 as the first
            // set and digits as the second. Three or four characters use digit sets only.
            if (m_silentChar.Length == 1 && !chk.checkStrSingle(m_silentChar, "456789")) return showCheckError(errMsgFlg, 38);
            if (m_silentChar.Length == 2 && !chk.checkStrDouble(m_silentChar, "123456789", dec)) return showCheckError(errMsgFlg, 38);
            if (m_silentChar.Length == 3 && !chk.checkStrThird(m_silentChar, dec, dec, dec)) return showCheckError(errMsgFlg, 38);
            if (m_silentChar.Length == 4 && !chk.checkStrFourth(m_silentChar, dec, dec, dec, dec)) return showCheckError(errMsgFlg, 38);

            // The format-2 flag fails silently outside 1–2. The six start, end and offset strings
            // after it each report their own message ID, 40 to 45, when empty.
            if (m_fmt2Enable < 1 || m_fmt2Enable > 2) return false;
            if ("" == m_pStartCode) return showCheckError(errMsgFlg, 40);
            if ("" == m_pEndCode) return showCheckError(errMsgFlg, 41);
            if ("" == m_pOffset) return showCheckError(errMsgFlg, 42);
            if ("" == m_pStartCode2nd) return showCheckError(errMsgFlg, 43);
            if ("" == m_pEndCode2nd) return showCheckError(errMsgFlg, 44);
            if ("" == m_pOffset2nd) return showCheckError(errMsgFlg, 45);

            // Exact string equality is used here, so "0a" and "0A" count as different codes and
            // pass this test.
            if (m_pStartCode == m_pEndCode) return showCheckError(errMsgFlg, 41);
            // Only the exact spellings listed are rejected here. Anything else is left to the
            // two-character hex format check that follows.
            if ("7e" == m_pStartCode || "7E" == m_pStartCode) return showCheckError(errMsgFlg, 40);
            if ("7e" == m_pEndCode || "7E" == m_pEndCode) return showCheckError(errMsgFlg, 41);
            if ("0" == m_pStartCode || "00" == m_pStartCode) return showCheckError(errMsgFlg, 40);
            if ("0" == m_pEndCode || "00" == m_pEndCode) return showCheckError(errMsgFlg, 41);
            // The second set repeats the same equality and forbidden-value tests, with messages 43
            // and 44.
            if (m_pStartCode2nd == m_pEndCode2nd) return showCheckError(errMsgFlg, 44);
            if ("7e" == m_pStartCode2nd || "7E" == m_pStartCode2nd) return showCheckError(errMsgFlg, 43);
            if ("7e" == m_pEndCode2nd || "7E" == m_pEndCode2nd) return showCheckError(errMsgFlg, 44);
            if ("0" == m_pStartCode2nd || "00" == m_pStartCode2nd) return showCheckError(errMsgFlg, 43);
            if ("0" == m_pEndCode2nd || "00" == m_pEndCode2nd) return showCheckError(errMsgFlg, 44);

            // The value tests above run before these format checks. A code of "7E", for example,
            // reports message 40 from the earlier test before its format is examined.
            if (!chk.checkStrDouble(m_pStartCode, hex, hex)) return showCheckError(errMsgFlg, 40);
            if (!chk.checkStrDouble(m_pEndCode, hex, hex)) return showCheckError(errMsgFlg, 41);
            // Both offsets must pass checkStrSingle with the decimal set. Message 42 is used for
            // the first set and 45 for the second.
            if (!chk.checkStrSingle(m_pOffset, dec)) return showCheckError(errMsgFlg, 42);
            if (!chk.checkStrDouble(m_pStartCode2nd, hex, hex)) return showCheckError(errMsgFlg, 43);
            if (!chk.checkStrDouble(m_pEndCode2nd, hex, hex)) return showCheckError(errMsgFlg, 44);
            if (!chk.checkStrSingle(m_pOffset2nd, dec)) return showCheckError(errMsgFlg, 45);

            // The S enable must be 1–3 and its form 0–3. Both fail silently, while the
            // empty-string tests report messages 47 and 48.
            if (m_deviEnable < 1 || m_deviEnable > 3) return false;
            if ("" == m_sOffset) return showCheckError(errMsgFlg, 47);
            if ("" == m_sLength) return showCheckError(errMsgFlg, 48);
            if (m_sForm < 0 || m_sForm > 3) return false;
            // A one-character offset is checked against the digits. A two-character offset gets
            // 123456789 as its first set. Lengths above two are caught only by the final length
            // gate.
            if (m_sOffset.Length == 1 && !chk.checkStrSingle(m_sOffset, dec)) return showCheckError(errMsgFlg, 47);
            if (m_sOffset.Length == 2 && !chk.checkStrDouble(m_sOffset, "123456789", dec)) return showCheckError(errMsgFlg, 47);
            // The length must pass checkStrSingle with 0123456. For example, "7" reports message
            // 48.
            if (!chk.checkStrSingle(m_sLength, "0123456")) return showCheckError(errMsgFlg, 48);

            // The second S set repeats the same tests with messages 49 and 50, and form range 0–3.
            if ("" == m_sOffset2nd) return showCheckError(errMsgFlg, 49);
            if ("" == m_sLength2nd) return showCheckError(errMsgFlg, 50);
            if (m_sForm2nd < 0 || m_sForm2nd > 3) return false;
            if (m_sOffset2nd.Length == 1 && !chk.checkStrSingle(m_sOffset2nd, dec)) return showCheckError(errMsgFlg, 49);
            if (m_sOffset2nd.Length == 2 && !chk.checkStrDouble(m_sOffset2nd, "123456789", dec)) return showCheckError(errMsgFlg, 49);
            if (!chk.checkStrSingle(m_sLength2nd, "0123456")) return showCheckError(errMsgFlg, 50);

            // The broadcast address must be non-empty and, for lengths 1 to 4, pass the hex check
            // for that length. All failures report message 51.
            if ("" == m_bcastAddr) return showCheckError(errMsgFlg, 51);
            if (m_bcastAddr.Length == 1 && !chk.checkStrSingle(m_bcastAddr, hex)) return showCheckError(errMsgFlg, 51);
            if (m_bcastAddr.Length == 2 && !chk.checkStrDouble(m_bcastAddr, hex, hex)) return showCheckError(errMsgFlg, 51);
            if (m_bcastAddr.Length == 3 && !chk.checkStrThird(m_bcastAddr, hex, hex, hex)) return showCheckError(errMsgFlg, 51);
            if (m_bcastAddr.Length == 4 && !chk.checkStrFourth(m_bcastAddr, hex, hex, hex, hex)) return showCheckError(errMsgFlg, 51);

            // Empty C offset and length report messages 52 and 53. The check and form codes must
            // each be 0–3 and fail silently otherwise.
            if ("" == m_cOffset) return showCheckError(errMsgFlg, 52);
            if ("" == m_cLength) return showCheckError(errMsgFlg, 53);
            if (m_cCheck < 0 || m_cCheck > 3) return false;
            if (m_cForm < 0 || m_cForm > 3) return false;
            // A one-character C offset must be a digit, for example "5".
            if (m_cOffset.Length == 1 && !chk.checkStrSingle(m_cOffset, dec)) return showCheckError(errMsgFlg, 52);
            // Two characters: "-0" is rejected outright. The remaining checks use "-123456789" as
            // the first set and digits as the second, allowing forms such as "-5" or "12".
            if (m_cOffset.Length == 2)
            {
                if ("-0" == m_cOffset) return showCheckError(errMsgFlg, 52);
                if (!chk.checkStrDouble(m_cOffset, "-123456789", dec)) return showCheckError(errMsgFlg, 52);
            }
            // For three characters the sets passed are "-", then 1–9, then a digit, the shape of a
            // value such as "-12".
            if (m_cOffset.Length == 3 && !chk.checkStrThird(m_cOffset, "-", "123456789", dec)) return showCheckError(errMsgFlg, 52);
            // The C length must pass checkStrSingle with 01234 and reports message 53 otherwise.
            if (!chk.checkStrSingle(m_cLength, "01234")) return showCheckError(errMsgFlg, 53);

            /* グループ設定 */
            if (m_bindType < 1 || m_bindType > 2) return false;
            // Bind type 1 checks the group number, the 25 modem IDs and the 25 select indices.
            // Bind type 2 checks only the 99 UNIT strings. The other set of fields is not examined
            // in either case.
            if (m_bindType == 1)
            {
                // Group 0–5 is accepted. Outside that range the method returns false without a
                // message.
                if (m_group < 0 || m_group > 5) return false;
                string[] modems = { m_modem1, m_modem2, m_modem3, m_modem4, m_modem5, m_modem6, m_modem7, m_modem8, m_modem9, m_modem10,
                                    m_modem11, m_modem12, m_modem13, m_modem14, m_modem15, m_modem16, m_modem17, m_modem18, m_modem19, m_modem20,
                                    m_modem21, m_modem22, m_modem23, m_modem24, m_modem25 };
                // The first modem ID that checkModemID rejects ends the check with message 54.
                // Later IDs are not examined.
                foreach (string modem in modems)
                {
                    if (!chk.checkModemID(modem)) return showCheckError(errMsgFlg, 54);
                }
                int[] selectIdx = { m_selectIdx1, m_selectIdx2, m_selectIdx3, m_selectIdx4, m_selectIdx5, m_selectIdx6, m_selectIdx7, m_selectIdx8, m_selectIdx9, m_selectIdx10,
                                    m_selectIdx11, m_selectIdx12, m_selectIdx13, m_selectIdx14, m_selectIdx15, m_selectIdx16, m_selectIdx17, m_selectIdx18, m_selectIdx19, m_selectIdx20,
                                    m_selectIdx21, m_selectIdx22, m_selectIdx23, m_selectIdx24, m_selectIdx25 };
                // Any select index below -1 or above 25 returns false silently. The value -1 that
                // the reset methods write passes.
                foreach (int idx in selectIdx)
                {
                    if (idx < -1 || idx > 25) return false;
                }
            }
            else if (m_bindType == 2)
            {
                // The UNIT strings are collected in field order, 01 to 99, and checked one by one.
                string[] units = { m_unit01, m_unit02, m_unit03, m_unit04, m_unit05, m_unit06, m_unit07, m_unit08, m_unit09, m_unit10,
                                   m_unit11, m_unit12, m_unit13, m_unit14, m_unit15, m_unit16, m_unit17, m_unit18, m_unit19, m_unit20,
                                   m_unit21, m_unit22, m_unit23, m_unit24, m_unit25, m_unit26, m_unit27, m_unit28, m_unit29, m_unit30,
                                   m_unit31, m_unit32, m_unit33, m_unit34, m_unit35, m_unit36, m_unit37, m_unit38, m_unit39, m_unit40,
                                   m_unit41, m_unit42, m_unit43, m_unit44, m_unit45, m_unit46, m_unit47, m_unit48, m_unit49, m_unit50,
                                   m_unit51, m_unit52, m_unit53, m_unit54, m_unit55, m_unit56, m_unit57, m_unit58, m_unit59, m_unit60,
                                   m_unit61, m_unit62, m_unit63, m_unit64, m_unit65, m_unit66, m_unit67, m_unit68, m_unit69, m_unit70,
                                   m_unit71, m_unit72, m_unit73, m_unit74, m_unit75, m_unit76, m_unit77, m_unit78, m_unit79, m_unit80,
                                   m_unit81, m_unit82, m_unit83, m_unit84, m_unit85, m_unit86, m_unit87, m_unit88, m_unit89, m_unit90,
                                   m_unit91, m_unit92, m_unit93, m_unit94, m_unit95, m_unit96, m_unit97, m_unit98, m_unit99 };
                foreach (string unit in units)
                {
                    // UNIT failures reuse message 54, the same ID as the modem IDs.
                    if (!chk.checkUnitID(unit)) return showCheckError(errMsgFlg, 54);
                }
            }

            // 各項目の桁数
            if (m_pStartCode.Length == 2 && m_pEndCode.Length == 2 && m_pOffset.Length <= 1 && m_sOffset.Length <= 2 &&
                m_sLength.Length <= 1 && m_cOffset.Length <= 3 && m_cLength.Length <= 1)
            {
                // Final length gate, reached only when every earlier check passed. True requires
                // both first-set codes to be exactly two characters, the P offset and the S and C
                // lengths at most one, the S offset at most two and the C offset at most three.
                // The second-set protocol fields are not part of this gate.
                return true;
            }
            // Failing the length gate returns false without showing a message, even when errMsgFlg
            // is true.
            return false;
        }

        // 鍵一覧のチェック（未入力、桁数、4桁の場合は文字種）
        private bool checkKeyList(ErrCheck chk, string[] keys, string chars)
        {
            // Three passes over the same array. Any empty key fails first; then any key shorter
            // than four characters; then any exactly four-character key rejected by
            // checkStrFourth. Keys longer than four characters pass without a character check. For
            // example, {"12ab", "", …} fails in the first pass.
            foreach (string key in keys)
            {
                if ("" == key) return false;
            }
            foreach (string key in keys)
            {
                // Keys must be non-null. A null key is not equal to "" and reaches this Length
                // read, which throws.
                if (key.Length < 4) return false;
            }
            foreach (string key in keys)
            {
                // Each of the four positions gets the same character set, which is hex for both
                // callers.
                if (key.Length == 4 && !chk.checkStrFourth(key, chars, chars, chars, chars)) return false;
            }
            // True only when every key cleared all three passes. An empty array would also return
            // true, though both callers pass exactly eight keys.
            return true;
        }

        // エラーメッセージ表示
        private bool showCheckError(bool errMsgFlg, int msgId)
        {
            // The dialog uses string 1 as its title and the given ID as its body, with the Hand
            // icon, and appears only when errMsgFlg is true.
            if (errMsgFlg) MessageBox.Show(m_st.getString(msgId), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Always returns false, so callers can write return showCheckError(...) to report and
            // fail in one step.
            return false;
        }

        // 機能追加（2021/05/03）Z8000A対応      
        public bool checkSettingToolData(bool errMsgFlg)
        {
            // Z8000A対応のためにツール側をWS-Z8000Aのみサポートするため、以下の処理を追加
            if (!(m_model == "WS-Z8000A") && !(m_model == "")) //ツールの判断に使うパラメータ"m_model"       
            {
                // Reached when m_model is neither the fixed model string nor empty. A null m_model
                // also lands here, because both comparisons are false.
                if (errMsgFlg) MessageBox.Show(m_st.getString(64), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Hand);   //64:Filed to Open Config File
                return false;
            }

            // Only the model is checked here. All other settings are validated by checkConfigData.
            return true;
        }

        /***********************/
        /****** 各初期化  ******/
        /***********************/
        public void initBindingType()
        {
            // Bind type 1 is the mode under which checkConfigData validates m_group, the modem IDs
            // and the select indices.
            m_bindType = 1;
        }

        /// <summary>
        /// Returns the group settings to their constructor values and refills m_preText with 25
        /// copies of string 68, the same entry addCmbNumRangeList puts first in every list it
        /// fills. It leaves m_bindType and the range lists as they are.
        /// </summary>
        public void initBindingNoGroup()
        {
            // Group 0 passes validation, and if it is passed to addCmbNumRangeList it leaves all
            // lists empty.
            m_group = 0;
            m_modem1 = "";
            m_modem2 = "";
            m_modem3 = "";
            m_modem4 = "";
            m_modem5 = "";
            m_modem6 = "";
            m_modem7 = "";
            m_modem8 = "";
            m_modem9 = "";
            m_modem10 = "";
            m_modem11 = "";
            m_modem12 = "";
            m_modem13 = "";
            m_modem14 = "";
            m_modem15 = "";
            m_modem16 = "";
            m_modem17 = "";
            m_modem18 = "";
            m_modem19 = "";
            m_modem20 = "";
            m_modem21 = "";
            m_modem22 = "";
            m_modem23 = "";
            m_modem24 = "";
            m_modem25 = "";
            // -1 is the lowest select index checkConfigData accepts, so a reset group section
            // still passes the index check.
            m_selectIdx1 = -1;
            m_selectIdx2 = -1;
            m_selectIdx3 = -1;
            m_selectIdx4 = -1;
            m_selectIdx5 = -1;
            m_selectIdx6 = -1;
            m_selectIdx7 = -1;
            m_selectIdx8 = -1;
            m_selectIdx9 = -1;
            m_selectIdx10 = -1;
            m_selectIdx11 = -1;
            m_selectIdx12 = -1;
            m_selectIdx13 = -1;
            m_selectIdx14 = -1;
            m_selectIdx15 = -1;
            m_selectIdx16 = -1;
            m_selectIdx17 = -1;
            m_selectIdx18 = -1;
            m_selectIdx19 = -1;
            m_selectIdx20 = -1;
            m_selectIdx21 = -1;
            m_selectIdx22 = -1;
            m_selectIdx23 = -1;
            m_selectIdx24 = -1;
            m_selectIdx25 = -1;

            // Clearing first keeps the result at exactly 25 entries, matching the count
            // setConfigData produces.
            m_preText.Clear();
            // The unsigned counter runs from 25 down to 1, which is 25 passes. Only the count
            // matters, because every entry is the same string.
            for (uint i=25; i>0; i--) {
                m_preText.Add(m_st.getString(68));
            }
        }

        // 機能追加（2021/05/19）グループ設定を追加
        public void addCmbNumRangeList(int group)
        {
            // All 25 lists are cleared first, so entries from a previous group never remain. A
            // group outside 1–5, including 0 or a negative number, therefore leaves every list
            // empty, because no case matches.
            clearCmbNumRangeList();
			//機能追加（2021/05/19）拡張種別毎のグループ指定算出
            switch (group - 1)
            {

			//機能追加（2021/05/19）独立グループ（グループ１以外）ExtendedGroup2～7
            case 0:
                // Case values are the group minus one. Group 1 fills lists 1 and 2 with three
                // entries each: string 68 followed by 69 and 70.
                m_rangeList1.Add(m_st.getString(68));
                m_rangeList1.Add(m_st.getString(69));
                m_rangeList1.Add(m_st.getString(70));
                m_rangeList2.Add(m_st.getString(68));
                m_rangeList2.Add(m_st.getString(69));
                m_rangeList2.Add(m_st.getString(70));
                // In every case, each filled list gets one more entry than the number of lists
                // filled, and string 68 always comes first.
                break;

			//機能追加（2021/05/19）独立グループ（グループ１以外）ExtendedGroup8。基地局、帯域、チャンネルのそれぞれを指定する必要がある。
            case 1:
                // Group 2 fills lists 1 to 4 with five entries each: string 68 followed by 71 to
                // 74.
                m_rangeList1.Add(m_st.getString(68));
                m_rangeList1.Add(m_st.getString(71));
                m_rangeList1.Add(m_st.getString(72));
                m_rangeList1.Add(m_st.getString(73));
                m_rangeList1.Add(m_st.getString(74));
                m_rangeList2.Add(m_st.getString(68));
                m_rangeList2.Add(m_st.getString(71));
                m_rangeList2.Add(m_st.getString(72));
                m_rangeList2.Add(m_st.getString(73));
                m_rangeList2.Add(m_st.getString(74));
                m_rangeList3.Add(m_st.getString(68));
                m_rangeList3.Add(m_st.getString(71));
                m_rangeList3.Add(m_st.getString(72));
                m_rangeList3.Add(m_st.getString(73));
                m_rangeList3.Add(m_st.getString(74));
                m_rangeList4.Add(m_st.getString(68));
                m_rangeList4.Add(m_st.getString(71));
                m_rangeList4.Add(m_st.getString(72));
                m_rangeList4.Add(m_st.getString(73));
                m_rangeList4.Add(m_st.getString(74));
                // Lists 5 to 25 stay empty for group 2, because they were cleared at the start and
                // this case does not touch them.
                break;

            //機能追加（2021/05/19）現時点における使用モデム（WS-Z8000A）では使用しないため元のままとしておく。
            case 2:
                // Group 3 fills lists 1 to 7 with eight entries each: string 68 followed by 75 to
                // 81.
                m_rangeList1.Add(m_st.getString(68));
                m_rangeList1.Add(m_st.getString(75));
                m_rangeList1.Add(m_st.getString(76));
                m_rangeList1.Add(m_st.getString(77));
                m_rangeList1.Add(m_st.getString(78));
                m_rangeList1.Add(m_st.getString(79));
                m_rangeList1.Add(m_st.getString(80));
                m_rangeList1.Add(m_st.getString(81));
                m_rangeList2.Add(m_st.getString(68));
                m_rangeList2.Add(m_st.getString(75));
                m_rangeList2.Add(m_st.getString(76));
                m_rangeList2.Add(m_st.getString(77));
                m_rangeList2.Add(m_st.getString(78));
                m_rangeList2.Add(m_st.getString(79));
                m_rangeList2.Add(m_st.getString(80));
                m_rangeList2.Add(m_st.getString(81));
                m_rangeList3.Add(m_st.getString(68));
                m_rangeList3.Add(m_st.getString(75));
                m_rangeList3.Add(m_st.getString(76));
                m_rangeList3.Add(m_st.getString(77));
                m_rangeList3.Add(m_st.getString(78));
                m_rangeList3.Add(m_st.getString(79));
                m_rangeList3.Add(m_st.getString(80));
                m_rangeList3.Add(m_st.getString(81));
                m_rangeList4.Add(m_st.getString(68));
                m_rangeList4.Add(m_st.getString(75));
                m_rangeList4.Add(m_st.getString(76));
                m_rangeList4.Add(m_st.getString(77));
                m_rangeList4.Add(m_st.getString(78));
                m_rangeList4.Add(m_st.getString(79));
                m_rangeList4.Add(m_st.getString(80));
                m_rangeList4.Add(m_st.getString(81));
                m_rangeList5.Add(m_st.getString(68));
                m_rangeList5.Add(m_st.getString(75));
                m_rangeList5.Add(m_st.getString(76));
                m_rangeList5.Add(m_st.getString(77));
                m_rangeList5.Add(m_st.getString(78));
                m_rangeList5.Add(m_st.getString(79));
                m_rangeList5.Add(m_st.getString(80));
                m_rangeList5.Add(m_st.getString(81));
                m_rangeList6.Add(m_st.getString(68));
                m_rangeList6.Add(m_st.getString(75));
                m_rangeList6.Add(m_st.getString(76));
                m_rangeList6.Add(m_st.getString(77));
                m_rangeList6.Add(m_st.getString(78));
                m_rangeList6.Add(m_st.getString(79));
                m_rangeList6.Add(m_st.getString(80));
                m_rangeList6.Add(m_st.getString(81));
                m_rangeList7.Add(m_st.getString(68));
                m_rangeList7.Add(m_st.getString(75));
                m_rangeList7.Add(m_st.getString(76));
                m_rangeList7.Add(m_st.getString(77));
                m_rangeList7.Add(m_st.getString(78));
                m_rangeList7.Add(m_st.getString(79));
                m_rangeList7.Add(m_st.getString(80));
                m_rangeList7.Add(m_st.getString(81));
                break;

			//機能追加（2021/05/19）単局データの場合（ExtendedGroup9）
            case 3:
                // Group 4 fills lists 1 to 13 with fourteen entries each: string 68 followed by 82
                // to 94. Lists 14 to 25 stay empty.
                m_rangeList1.Add(m_st.getString(68));
                m_rangeList1.Add(m_st.getString(82));
                m_rangeList1.Add(m_st.getString(83));
                m_rangeList1.Add(m_st.getString(84));
                m_rangeList1.Add(m_st.getString(85));
                m_rangeList1.Add(m_st.getString(86));
                m_rangeList1.Add(m_st.getString(87));
                m_rangeList1.Add(m_st.getString(88));
                m_rangeList1.Add(m_st.getString(89));
                m_rangeList1.Add(m_st.getString(90));
                m_rangeList1.Add(m_st.getString(91));
                m_rangeList1.Add(m_st.getString(92));
                m_rangeList1.Add(m_st.getString(93));
                m_rangeList1.Add(m_st.getString(94));
                m_rangeList2.Add(m_st.getString(68));
                m_rangeList2.Add(m_st.getString(82));
                m_rangeList2.Add(m_st.getString(83));
                m_rangeList2.Add(m_st.getString(84));
                m_rangeList2.Add(m_st.getString(85));
                m_rangeList2.Add(m_st.getString(86));
                m_rangeList2.Add(m_st.getString(87));
                m_rangeList2.Add(m_st.getString(88));
                m_rangeList2.Add(m_st.getString(89));
                m_rangeList2.Add(m_st.getString(90));
                m_rangeList2.Add(m_st.getString(91));
                m_rangeList2.Add(m_st.getString(92));
                m_rangeList2.Add(m_st.getString(93));
                m_rangeList2.Add(m_st.getString(94));
                m_rangeList3.Add(m_st.getString(68));
                m_rangeList3.Add(m_st.getString(82));
                m_rangeList3.Add(m_st.getString(83));
                m_rangeList3.Add(m_st.getString(84));
                m_rangeList3.Add(m_st.getString(85));
                m_rangeList3.Add(m_st.getString(86));
                m_rangeList3.Add(m_st.getString(87));
                m_rangeList3.Add(m_st.getString(88));
                m_rangeList3.Add(m_st.getString(89));
                m_rangeList3.Add(m_st.getString(90));
                m_rangeList3.Add(m_st.getString(91));
                m_rangeList3.Add(m_st.getString(92));
                m_rangeList3.Add(m_st.getString(93));
                m_rangeList3.Add(m_st.getString(94));
                m_rangeList4.Add(m_st.getString(68));
                m_rangeList4.Add(m_st.getString(82));
                m_rangeList4.Add(m_st.getString(83));
                m_rangeList4.Add(m_st.getString(84));
                m_rangeList4.Add(m_st.getString(85));
                m_rangeList4.Add(m_st.getString(86));
                m_rangeList4.Add(m_st.getString(87));
                m_rangeList4.Add(m_st.getString(88));
                m_rangeList4.Add(m_st.getString(89));
                m_rangeList4.Add(m_st.getString(90));
                m_rangeList4.Add(m_st.getString(91));
                m_rangeList4.Add(m_st.getString(92));
                m_rangeList4.Add(m_st.getString(93));
                m_rangeList4.Add(m_st.getString(94));
                m_rangeList5.Add(m_st.getString(68));
                m_rangeList5.Add(m_st.getString(82));
                m_rangeList5.Add(m_st.getString(83));
                m_rangeList5.Add(m_st.getString(84));
                m_rangeList5.Add(m_st.getString(85));
                m_rangeList5.Add(m_st.getString(86));
                m_rangeList5.Add(m_st.getString(87));
                m_rangeList5.Add(m_st.getString(88));
                m_rangeList5.Add(m_st.getString(89));
                m_rangeList5.Add(m_st.getString(90));
                m_rangeList5.Add(m_st.getString(91));
                m_rangeList5.Add(m_st.getString(92));
                m_rangeList5.Add(m_st.getString(93));
                m_rangeList5.Add(m_st.getString(94));
                m_rangeList6.Add(m_st.getString(68));
                m_rangeList6.Add(m_st.getString(82));
                m_rangeList6.Add(m_st.getString(83));
                m_rangeList6.Add(m_st.getString(84));
                m_rangeList6.Add(m_st.getString(85));
                m_rangeList6.Add(m_st.getString(86));
                m_rangeList6.Add(m_st.getString(87));
                m_rangeList6.Add(m_st.getString(88));
                m_rangeList6.Add(m_st.getString(89));
                m_rangeList6.Add(m_st.getString(90));
                m_rangeList6.Add(m_st.getString(91));
                m_rangeList6.Add(m_st.getString(92));
                m_rangeList6.Add(m_st.getString(93));
                m_rangeList6.Add(m_st.getString(94));
                m_rangeList7.Add(m_st.getString(68));
                m_rangeList7.Add(m_st.getString(82));
                m_rangeList7.Add(m_st.getString(83));
                m_rangeList7.Add(m_st.getString(84));
                m_rangeList7.Add(m_st.getString(85));
                m_rangeList7.Add(m_st.getString(86));
                m_rangeList7.Add(m_st.getString(87));
                m_rangeList7.Add(m_st.getString(88));
                m_rangeList7.Add(m_st.getString(89));
                m_rangeList7.Add(m_st.getString(90));
                m_rangeList7.Add(m_st.getString(91));
                m_rangeList7.Add(m_st.getString(92));
                m_rangeList7.Add(m_st.getString(93));
                m_rangeList7.Add(m_st.getString(94));
                m_rangeList8.Add(m_st.getString(68));
                m_rangeList8.Add(m_st.getString(82));
                m_rangeList8.Add(m_st.getString(83));
                m_rangeList8.Add(m_st.getString(84));
                m_rangeList8.Add(m_st.getString(85));
                m_rangeList8.Add(m_st.getString(86));
                m_rangeList8.Add(m_st.getString(87));
                m_rangeList8.Add(m_st.getString(88));
                m_rangeList8.Add(m_st.getString(89));
                m_rangeList8.Add(m_st.getString(90));
                m_rangeList8.Add(m_st.getString(91));
                m_rangeList8.Add(m_st.getString(92));
                m_rangeList8.Add(m_st.getString(93));
                m_rangeList8.Add(m_st.getString(94));
                m_rangeList9.Add(m_st.getString(68));
                m_rangeList9.Add(m_st.getString(82));
                m_rangeList9.Add(m_st.getString(83));
                m_rangeList9.Add(m_st.getString(84));
                m_rangeList9.Add(m_st.getString(85));
                m_rangeList9.Add(m_st.getString(86));
                m_rangeList9.Add(m_st.getString(87));
                m_rangeList9.Add(m_st.getString(88));
                m_rangeList9.Add(m_st.getString(89));
                m_rangeList9.Add(m_st.getString(90));
                m_rangeList9.Add(m_st.getString(91));
                m_rangeList9.Add(m_st.getString(92));
                m_rangeList9.Add(m_st.getString(93));
                m_rangeList9.Add(m_st.getString(94));
                m_rangeList10.Add(m_st.getString(68));
                m_rangeList10.Add(m_st.getString(82));
                m_rangeList10.Add(m_st.getString(83));
                m_rangeList10.Add(m_st.getString(84));
                m_rangeList10.Add(m_st.getString(85));
                m_rangeList10.Add(m_st.getString(86));
                m_rangeList10.Add(m_st.getString(87));
                m_rangeList10.Add(m_st.getString(88));
                m_rangeList10.Add(m_st.getString(89));
                m_rangeList10.Add(m_st.getString(90));
                m_rangeList10.Add(m_st.getString(91));
                m_rangeList10.Add(m_st.getString(92));
                m_rangeList10.Add(m_st.getString(93));
                m_rangeList10.Add(m_st.getString(94));
                m_rangeList11.Add(m_st.getString(68));
                m_rangeList11.Add(m_st.getString(82));
                m_rangeList11.Add(m_st.getString(83));
                m_rangeList11.Add(m_st.getString(84));
                m_rangeList11.Add(m_st.getString(85));
                m_rangeList11.Add(m_st.getString(86));
                m_rangeList11.Add(m_st.getString(87));
                m_rangeList11.Add(m_st.getString(88));
                m_rangeList11.Add(m_st.getString(89));
                m_rangeList11.Add(m_st.getString(90));
                m_rangeList11.Add(m_st.getString(91));
                m_rangeList11.Add(m_st.getString(92));
                m_rangeList11.Add(m_st.getString(93));
                m_rangeList11.Add(m_st.getString(94));
                m_rangeList12.Add(m_st.getString(68));
                m_rangeList12.Add(m_st.getString(82));
                m_rangeList12.Add(m_st.getString(83));
                m_rangeList12.Add(m_st.getString(84));
                m_rangeList12.Add(m_st.getString(85));
                m_rangeList12.Add(m_st.getString(86));
                m_rangeList12.Add(m_st.getString(87));
                m_rangeList12.Add(m_st.getString(88));
                m_rangeList12.Add(m_st.getString(89));
                m_rangeList12.Add(m_st.getString(90));
                m_rangeList12.Add(m_st.getString(91));
                m_rangeList12.Add(m_st.getString(92));
                m_rangeList12.Add(m_st.getString(93));
                m_rangeList12.Add(m_st.getString(94));
                m_rangeList13.Add(m_st.getString(68));
                m_rangeList13.Add(m_st.getString(82));
                m_rangeList13.Add(m_st.getString(83));
                m_rangeList13.Add(m_st.getString(84));
                m_rangeList13.Add(m_st.getString(85));
                m_rangeList13.Add(m_st.getString(86));
                m_rangeList13.Add(m_st.getString(87));
                m_rangeList13.Add(m_st.getString(88));
                m_rangeList13.Add(m_st.getString(89));
                m_rangeList13.Add(m_st.getString(90));
                m_rangeList13.Add(m_st.getString(91));
                m_rangeList13.Add(m_st.getString(92));
                m_rangeList13.Add(m_st.getString(93));
                m_rangeList13.Add(m_st.getString(94));
                // After group 4 each filled list holds 14 entries, at positions 0 to 13.
                break;

			//機能追加（2021/05/19）単局データの場合（ExtendedGroup10）
            case 4:
                // Group 5 is the only case that fills all 25 lists, each with 26 entries: string
                // 68 followed by 95 to 119. That gives positions 0 to 25, the same range
                // checkConfigData allows for select indices besides -1.
                m_rangeList1.Add(m_st.getString(68));
                m_rangeList1.Add(m_st.getString(95));
                m_rangeList1.Add(m_st.getString(96));
                m_rangeList1.Add(m_st.getString(97));
                m_rangeList1.Add(m_st.getString(98));
                m_rangeList1.Add(m_st.getString(99));
                m_rangeList1.Add(m_st.getString(100));
                m_rangeList1.Add(m_st.getString(101));
                m_rangeList1.Add(m_st.getString(102));
                m_rangeList1.Add(m_st.getString(103));
                m_rangeList1.Add(m_st.getString(104));
                m_rangeList1.Add(m_st.getString(105));
                m_rangeList1.Add(m_st.getString(106));
                m_rangeList1.Add(m_st.getString(107));
                m_rangeList1.Add(m_st.getString(108));
                m_rangeList1.Add(m_st.getString(109));
                m_rangeList1.Add(m_st.getString(110));
                m_rangeList1.Add(m_st.getString(111));
                m_rangeList1.Add(m_st.getString(112));
                m_rangeList1.Add(m_st.getString(113));
                m_rangeList1.Add(m_st.getString(114));
                m_rangeList1.Add(m_st.getString(115));
                m_rangeList1.Add(m_st.getString(116));
                m_rangeList1.Add(m_st.getString(117));
                m_rangeList1.Add(m_st.getString(118));
                m_rangeList1.Add(m_st.getString(119));
                m_rangeList2.Add(m_st.getString(68));
                m_rangeList2.Add(m_st.getString(95));
                m_rangeList2.Add(m_st.getString(96));
                m_rangeList2.Add(m_st.getString(97));
                m_rangeList2.Add(m_st.getString(98));
                m_rangeList2.Add(m_st.getString(99));
                m_rangeList2.Add(m_st.getString(100));
                m_rangeList2.Add(m_st.getString(101));
                m_rangeList2.Add(m_st.getString(102));
                m_rangeList2.Add(m_st.getString(103));
                m_rangeList2.Add(m_st.getString(104));
                m_rangeList2.Add(m_st.getString(105));
                m_rangeList2.Add(m_st.getString(106));
                m_rangeList2.Add(m_st.getString(107));
                m_rangeList2.Add(m_st.getString(108));
                m_rangeList2.Add(m_st.getString(109));
                m_rangeList2.Add(m_st.getString(110));
                m_rangeList2.Add(m_st.getString(111));
                m_rangeList2.Add(m_st.getString(112));
                m_rangeList2.Add(m_st.getString(113));
                m_rangeList2.Add(m_st.getString(114));
                m_rangeList2.Add(m_st.getString(115));
                m_rangeList2.Add(m_st.getString(116));
                m_rangeList2.Add(m_st.getString(117));
                m_rangeList2.Add(m_st.getString(118));
                m_rangeList2.Add(m_st.getString(119));
                m_rangeList3.Add(m_st.getString(68));
                m_rangeList3.Add(m_st.getString(95));
                m_rangeList3.Add(m_st.getString(96));
                m_rangeList3.Add(m_st.getString(97));
                m_rangeList3.Add(m_st.getString(98));
                m_rangeList3.Add(m_st.getString(99));
                m_rangeList3.Add(m_st.getString(100));
                m_rangeList3.Add(m_st.getString(101));
                m_rangeList3.Add(m_st.getString(102));
                m_rangeList3.Add(m_st.getString(103));
                m_rangeList3.Add(m_st.getString(104));
                m_rangeList3.Add(m_st.getString(105));
                m_rangeList3.Add(m_st.getString(106));
                m_rangeList3.Add(m_st.getString(107));
                m_rangeList3.Add(m_st.getString(108));
                m_rangeList3.Add(m_st.getString(109));
                m_rangeList3.Add(m_st.getString(110));
                m_rangeList3.Add(m_st.getString(111));
                m_rangeList3.Add(m_st.getString(112));
                m_rangeList3.Add(m_st.getString(113));
                m_rangeList3.Add(m_st.getString(114));
                m_rangeList3.Add(m_st.getString(115));
                m_rangeList3.Add(m_st.getString(116));
                m_rangeList3.Add(m_st.getString(117));
                m_rangeList3.Add(m_st.getString(118));
                m_rangeList3.Add(m_st.getString(119));
                m_rangeList4.Add(m_st.getString(68));
                m_rangeList4.Add(m_st.getString(95));
                m_rangeList4.Add(m_st.getString(96));
                m_rangeList4.Add(m_st.getString(97));
                m_rangeList4.Add(m_st.getString(98));
                m_rangeList4.Add(m_st.getString(99));
                m_rangeList4.Add(m_st.getString(100));
                m_rangeList4.Add(m_st.getString(101));
                m_rangeList4.Add(m_st.getString(102));
                m_rangeList4.Add(m_st.getString(103));
                m_rangeList4.Add(m_st.getString(104));
                m_rangeList4.Add(m_st.getString(105));
                m_rangeList4.Add(m_st.getString(106));
                m_rangeList4.Add(m_st.getString(107));
                m_rangeList4.Add(m_st.getString(108));
                m_rangeList4.Add(m_st.getString(109));
                m_rangeList4.Add(m_st.getString(110));
                m_rangeList4.Add(m_st.getString(111));
                m_rangeList4.Add(m_st.getString(112));
                m_rangeList4.Add(m_st.getString(113));
                m_rangeList4.Add(m_st.getString(114));
                m_rangeList4.Add(m_st.getString(115));
                m_rangeList4.Add(m_st.getString(116));
                m_rangeList4.Add(m_st.getString(117));
                m_rangeList4.Add(m_st.getString(118));
                m_rangeList4.Add(m_st.getString(119));
                m_rangeList5.Add(m_st.getString(68));
                m_rangeList5.Add(m_st.getString(95));
                m_rangeList5.Add(m_st.getString(96));
                m_rangeList5.Add(m_st.getString(97));
                m_rangeList5.Add(m_st.getString(98));
                m_rangeList5.Add(m_st.getString(99));
                m_rangeList5.Add(m_st.getString(100));
                m_rangeList5.Add(m_st.getString(101));
                m_rangeList5.Add(m_st.getString(102));
                m_rangeList5.Add(m_st.getString(103));
                m_rangeList5.Add(m_st.getString(104));
                m_rangeList5.Add(m_st.getString(105));
                m_rangeList5.Add(m_st.getString(106));
                m_rangeList5.Add(m_st.getString(107));
                m_rangeList5.Add(m_st.getString(108));
                m_rangeList5.Add(m_st.getString(109));
                m_rangeList5.Add(m_st.getString(110));
                m_rangeList5.Add(m_st.getString(111));
                m_rangeList5.Add(m_st.getString(112));
                m_rangeList5.Add(m_st.getString(113));
                m_rangeList5.Add(m_st.getString(114));
                m_rangeList5.Add(m_st.getString(115));
                m_rangeList5.Add(m_st.getString(116));
                m_rangeList5.Add(m_st.getString(117));
                m_rangeList5.Add(m_st.getString(118));
                m_rangeList5.Add(m_st.getString(119));
                m_rangeList6.Add(m_st.getString(68));
                m_rangeList6.Add(m_st.getString(95));
                m_rangeList6.Add(m_st.getString(96));
                m_rangeList6.Add(m_st.getString(97));
                m_rangeList6.Add(m_st.getString(98));
                m_rangeList6.Add(m_st.getString(99));
                m_rangeList6.Add(m_st.getString(100));
                m_rangeList6.Add(m_st.getString(101));
                m_rangeList6.Add(m_st.getString(102));
                m_rangeList6.Add(m_st.getString(103));
                m_rangeList6.Add(m_st.getString(104));
                m_rangeList6.Add(m_st.getString(105));
                m_rangeList6.Add(m_st.getString(106));
                m_rangeList6.Add(m_st.getString(107));
                m_rangeList6.Add(m_st.getString(108));
                m_rangeList6.Add(m_st.getString(109));
                m_rangeList6.Add(m_st.getString(110));
                m_rangeList6.Add(m_st.getString(111));
                m_rangeList6.Add(m_st.getString(112));
                m_rangeList6.Add(m_st.getString(113));
                m_rangeList6.Add(m_st.getString(114));
                m_rangeList6.Add(m_st.getString(115));
                m_rangeList6.Add(m_st.getString(116));
                m_rangeList6.Add(m_st.getString(117));
                m_rangeList6.Add(m_st.getString(118));
                m_rangeList6.Add(m_st.getString(119));
                m_rangeList7.Add(m_st.getString(68));
                m_rangeList7.Add(m_st.getString(95));
                m_rangeList7.Add(m_st.getString(96));
                m_rangeList7.Add(m_st.getString(97));
                m_rangeList7.Add(m_st.getString(98));
                m_rangeList7.Add(m_st.getString(99));
                m_rangeList7.Add(m_st.getString(100));
                m_rangeList7.Add(m_st.getString(101));
                m_rangeList7.Add(m_st.getString(102));
                m_rangeList7.Add(m_st.getString(103));
                m_rangeList7.Add(m_st.getString(104));
                m_rangeList7.Add(m_st.getString(105));
                m_rangeList7.Add(m_st.getString(106));
                m_rangeList7.Add(m_st.getString(107));
                m_rangeList7.Add(m_st.getString(108));
                m_rangeList7.Add(m_st.getString(109));
                m_rangeList7.Add(m_st.getString(110));
                m_rangeList7.Add(m_st.getString(111));
                m_rangeList7.Add(m_st.getString(112));
                m_rangeList7.Add(m_st.getString(113));
                m_rangeList7.Add(m_st.getString(114));
                m_rangeList7.Add(m_st.getString(115));
                m_rangeList7.Add(m_st.getString(116));
                m_rangeList7.Add(m_st.getString(117));
                m_rangeList7.Add(m_st.getString(118));
                m_rangeList7.Add(m_st.getString(119));
                m_rangeList8.Add(m_st.getString(68));
                m_rangeList8.Add(m_st.getString(95));
                m_rangeList8.Add(m_st.getString(96));
                m_rangeList8.Add(m_st.getString(97));
                m_rangeList8.Add(m_st.getString(98));
                m_rangeList8.Add(m_st.getString(99));
                m_rangeList8.Add(m_st.getString(100));
                m_rangeList8.Add(m_st.getString(101));
                m_rangeList8.Add(m_st.getString(102));
                m_rangeList8.Add(m_st.getString(103));
                m_rangeList8.Add(m_st.getString(104));
                m_rangeList8.Add(m_st.getString(105));
                m_rangeList8.Add(m_st.getString(106));
                m_rangeList8.Add(m_st.getString(107));
                m_rangeList8.Add(m_st.getString(108));
                m_rangeList8.Add(m_st.getString(109));
                m_rangeList8.Add(m_st.getString(110));
                m_rangeList8.Add(m_st.getString(111));
                m_rangeList8.Add(m_st.getString(112));
                m_rangeList8.Add(m_st.getString(113));
                m_rangeList8.Add(m_st.getString(114));
                m_rangeList8.Add(m_st.getString(115));
                m_rangeList8.Add(m_st.getString(116));
                m_rangeList8.Add(m_st.getString(117));
                m_rangeList8.Add(m_st.getString(118));
                m_rangeList8.Add(m_st.getString(119));
                m_rangeList9.Add(m_st.getString(68));
                m_rangeList9.Add(m_st.getString(95));
                m_rangeList9.Add(m_st.getString(96));
                m_rangeList9.Add(m_st.getString(97));
                m_rangeList9.Add(m_st.getString(98));
                m_rangeList9.Add(m_st.getString(99));
                m_rangeList9.Add(m_st.getString(100));
                m_rangeList9.Add(m_st.getString(101));
                m_rangeList9.Add(m_st.getString(102));
                m_rangeList9.Add(m_st.getString(103));
                m_rangeList9.Add(m_st.getString(104));
                m_rangeList9.Add(m_st.getString(105));
                m_rangeList9.Add(m_st.getString(106));
                m_rangeList9.Add(m_st.getString(107));
                m_rangeList9.Add(m_st.getString(108));
                m_rangeList9.Add(m_st.getString(109));
                m_rangeList9.Add(m_st.getString(110));
                m_rangeList9.Add(m_st.getString(111));
                m_rangeList9.Add(m_st.getString(112));
                m_rangeList9.Add(m_st.getString(113));
                m_rangeList9.Add(m_st.getString(114));
                m_rangeList9.Add(m_st.getString(115));
                m_rangeList9.Add(m_st.getString(116));
                m_rangeList9.Add(m_st.getString(117));
                m_rangeList9.Add(m_st.getString(118));
                m_rangeList9.Add(m_st.getString(119));
                m_rangeList10.Add(m_st.getString(68));
                m_rangeList10.Add(m_st.getString(95));
                m_rangeList10.Add(m_st.getString(96));
                m_rangeList10.Add(m_st.getString(97));
                m_rangeList10.Add(m_st.getString(98));
                m_rangeList10.Add(m_st.getString(99));
                m_rangeList10.Add(m_st.getString(100));
                m_rangeList10.Add(m_st.getString(101));
                m_rangeList10.Add(m_st.getString(102));
                m_rangeList10.Add(m_st.getString(103));
                m_rangeList10.Add(m_st.getString(104));
                m_rangeList10.Add(m_st.getString(105));
                m_rangeList10.Add(m_st.getString(106));
                m_rangeList10.Add(m_st.getString(107));
                m_rangeList10.Add(m_st.getString(108));
                m_rangeList10.Add(m_st.getString(109));
                m_rangeList10.Add(m_st.getString(110));
                m_rangeList10.Add(m_st.getString(111));
                m_rangeList10.Add(m_st.getString(112));
                m_rangeList10.Add(m_st.getString(113));
                m_rangeList10.Add(m_st.getString(114));
                m_rangeList10.Add(m_st.getString(115));
                m_rangeList10.Add(m_st.getString(116));
                m_rangeList10.Add(m_st.getString(117));
                m_rangeList10.Add(m_st.getString(118));
                m_rangeList10.Add(m_st.getString(119));
                m_rangeList11.Add(m_st.getString(68));
                m_rangeList11.Add(m_st.getString(95));
                m_rangeList11.Add(m_st.getString(96));
                m_rangeList11.Add(m_st.getString(97));
                m_rangeList11.Add(m_st.getString(98));
                m_rangeList11.Add(m_st.getString(99));
                m_rangeList11.Add(m_st.getString(100));
                m_rangeList11.Add(m_st.getString(101));
                m_rangeList11.Add(m_st.getString(102));
                m_rangeList11.Add(m_st.getString(103));
                m_rangeList11.Add(m_st.getString(104));
                m_rangeList11.Add(m_st.getString(105));
                m_rangeList11.Add(m_st.getString(106));
                m_rangeList11.Add(m_st.getString(107));
                m_rangeList11.Add(m_st.getString(108));
                m_rangeList11.Add(m_st.getString(109));
                m_rangeList11.Add(m_st.getString(110));
                m_rangeList11.Add(m_st.getString(111));
                m_rangeList11.Add(m_st.getString(112));
                m_rangeList11.Add(m_st.getString(113));
                m_rangeList11.Add(m_st.getString(114));
                m_rangeList11.Add(m_st.getString(115));
                m_rangeList11.Add(m_st.getString(116));
                m_rangeList11.Add(m_st.getString(117));
                m_rangeList11.Add(m_st.getString(118));
                m_rangeList11.Add(m_st.getString(119));
                m_rangeList12.Add(m_st.getString(68));
                m_rangeList12.Add(m_st.getString(95));
                m_rangeList12.Add(m_st.getString(96));
                m_rangeList12.Add(m_st.getString(97));
                m_rangeList12.Add(m_st.getString(98));
                m_rangeList12.Add(m_st.getString(99));
                m_rangeList12.Add(m_st.getString(100));
                m_rangeList12.Add(m_st.getString(101));
                m_rangeList12.Add(m_st.getString(102));
                m_rangeList12.Add(m_st.getString(103));
                m_rangeList12.Add(m_st.getString(104));
                m_rangeList12.Add(m_st.getString(105));
                m_rangeList12.Add(m_st.getString(106));
                m_rangeList12.Add(m_st.getString(107));
                m_rangeList12.Add(m_st.getString(108));
                m_rangeList12.Add(m_st.getString(109));
                m_rangeList12.Add(m_st.getString(110));
                m_rangeList12.Add(m_st.getString(111));
                m_rangeList12.Add(m_st.getString(112));
                m_rangeList12.Add(m_st.getString(113));
                m_rangeList12.Add(m_st.getString(114));
                m_rangeList12.Add(m_st.getString(115));
                m_rangeList12.Add(m_st.getString(116));
                m_rangeList12.Add(m_st.getString(117));
                m_rangeList12.Add(m_st.getString(118));
                m_rangeList12.Add(m_st.getString(119));
                m_rangeList13.Add(m_st.getString(68));
                m_rangeList13.Add(m_st.getString(95));
                m_rangeList13.Add(m_st.getString(96));
                m_rangeList13.Add(m_st.getString(97));
                m_rangeList13.Add(m_st.getString(98));
                m_rangeList13.Add(m_st.getString(99));
                m_rangeList13.Add(m_st.getString(100));
                m_rangeList13.Add(m_st.getString(101));
                m_rangeList13.Add(m_st.getString(102));
                m_rangeList13.Add(m_st.getString(103));
                m_rangeList13.Add(m_st.getString(104));
                m_rangeList13.Add(m_st.getString(105));
                m_rangeList13.Add(m_st.getString(106));
                m_rangeList13.Add(m_st.getString(107));
                m_rangeList13.Add(m_st.getString(108));
                m_rangeList13.Add(m_st.getString(109));
                m_rangeList13.Add(m_st.getString(110));
                m_rangeList13.Add(m_st.getString(111));
                m_rangeList13.Add(m_st.getString(112));
                m_rangeList13.Add(m_st.getString(113));
                m_rangeList13.Add(m_st.getString(114));
                m_rangeList13.Add(m_st.getString(115));
                m_rangeList13.Add(m_st.getString(116));
                m_rangeList13.Add(m_st.getString(117));
                m_rangeList13.Add(m_st.getString(118));
                m_rangeList13.Add(m_st.getString(119));
                m_rangeList14.Add(m_st.getString(68));
                m_rangeList14.Add(m_st.getString(95));
                m_rangeList14.Add(m_st.getString(96));
                m_rangeList14.Add(m_st.getString(97));
                m_rangeList14.Add(m_st.getString(98));
                m_rangeList14.Add(m_st.getString(99));
                m_rangeList14.Add(m_st.getString(100));
                m_rangeList14.Add(m_st.getString(101));
                m_rangeList14.Add(m_st.getString(102));
                m_rangeList14.Add(m_st.getString(103));
                m_rangeList14.Add(m_st.getString(104));
                m_rangeList14.Add(m_st.getString(105));
                m_rangeList14.Add(m_st.getString(106));
                m_rangeList14.Add(m_st.getString(107));
                m_rangeList14.Add(m_st.getString(108));
                m_rangeList14.Add(m_st.getString(109));
                m_rangeList14.Add(m_st.getString(110));
                m_rangeList14.Add(m_st.getString(111));
                m_rangeList14.Add(m_st.getString(112));
                m_rangeList14.Add(m_st.getString(113));
                m_rangeList14.Add(m_st.getString(114));
                m_rangeList14.Add(m_st.getString(115));
                m_rangeList14.Add(m_st.getString(116));
                m_rangeList14.Add(m_st.getString(117));
                m_rangeList14.Add(m_st.getString(118));
                m_rangeList14.Add(m_st.getString(119));
                m_rangeList15.Add(m_st.getString(68));
                m_rangeList15.Add(m_st.getString(95));
                m_rangeList15.Add(m_st.getString(96));
                m_rangeList15.Add(m_st.getString(97));
                m_rangeList15.Add(m_st.getString(98));
                m_rangeList15.Add(m_st.getString(99));
                m_rangeList15.Add(m_st.getString(100));
                m_rangeList15.Add(m_st.getString(101));
                m_rangeList15.Add(m_st.getString(102));
                m_rangeList15.Add(m_st.getString(103));
                m_rangeList15.Add(m_st.getString(104));
                m_rangeList15.Add(m_st.getString(105));
                m_rangeList15.Add(m_st.getString(106));
                m_rangeList15.Add(m_st.getString(107));
                m_rangeList15.Add(m_st.getString(108));
                m_rangeList15.Add(m_st.getString(109));
                m_rangeList15.Add(m_st.getString(110));
                m_rangeList15.Add(m_st.getString(111));
                m_rangeList15.Add(m_st.getString(112));
                m_rangeList15.Add(m_st.getString(113));
                m_rangeList15.Add(m_st.getString(114));
                m_rangeList15.Add(m_st.getString(115));
                m_rangeList15.Add(m_st.getString(116));
                m_rangeList15.Add(m_st.getString(117));
                m_rangeList15.Add(m_st.getString(118));
                m_rangeList15.Add(m_st.getString(119));
                m_rangeList16.Add(m_st.getString(68));
                m_rangeList16.Add(m_st.getString(95));
                m_rangeList16.Add(m_st.getString(96));
                m_rangeList16.Add(m_st.getString(97));
                m_rangeList16.Add(m_st.getString(98));
                m_rangeList16.Add(m_st.getString(99));
                m_rangeList16.Add(m_st.getString(100));
                m_rangeList16.Add(m_st.getString(101));
                m_rangeList16.Add(m_st.getString(102));
                m_rangeList16.Add(m_st.getString(103));
                m_rangeList16.Add(m_st.getString(104));
                m_rangeList16.Add(m_st.getString(105));
                m_rangeList16.Add(m_st.getString(106));
                m_rangeList16.Add(m_st.getString(107));
                m_rangeList16.Add(m_st.getString(108));
                m_rangeList16.Add(m_st.getString(109));
                m_rangeList16.Add(m_st.getString(110));
                m_rangeList16.Add(m_st.getString(111));
                m_rangeList16.Add(m_st.getString(112));
                m_rangeList16.Add(m_st.getString(113));
                m_rangeList16.Add(m_st.getString(114));
                m_rangeList16.Add(m_st.getString(115));
                m_rangeList16.Add(m_st.getString(116));
                m_rangeList16.Add(m_st.getString(117));
                m_rangeList16.Add(m_st.getString(118));
                m_rangeList16.Add(m_st.getString(119));
                m_rangeList17.Add(m_st.getString(68));
                m_rangeList17.Add(m_st.getString(95));
                m_rangeList17.Add(m_st.getString(96));
                m_rangeList17.Add(m_st.getString(97));
                m_rangeList17.Add(m_st.getString(98));
                m_rangeList17.Add(m_st.getString(99));
                m_rangeList17.Add(m_st.getString(100));
                m_rangeList17.Add(m_st.getString(101));
                m_rangeList17.Add(m_st.getString(102));
                m_rangeList17.Add(m_st.getString(103));
                m_rangeList17.Add(m_st.getString(104));
                m_rangeList17.Add(m_st.getString(105));
                m_rangeList17.Add(m_st.getString(106));
                m_rangeList17.Add(m_st.getString(107));
                m_rangeList17.Add(m_st.getString(108));
                m_rangeList17.Add(m_st.getString(109));
                m_rangeList17.Add(m_st.getString(110));
                m_rangeList17.Add(m_st.getString(111));
                m_rangeList17.Add(m_st.getString(112));
                m_rangeList17.Add(m_st.getString(113));
                m_rangeList17.Add(m_st.getString(114));
                m_rangeList17.Add(m_st.getString(115));
                m_rangeList17.Add(m_st.getString(116));
                m_rangeList17.Add(m_st.getString(117));
                m_rangeList17.Add(m_st.getString(118));
                m_rangeList17.Add(m_st.getString(119));
                m_rangeList18.Add(m_st.getString(68));
                m_rangeList18.Add(m_st.getString(95));
                m_rangeList18.Add(m_st.getString(96));
                m_rangeList18.Add(m_st.getString(97));
                m_rangeList18.Add(m_st.getString(98));
                m_rangeList18.Add(m_st.getString(99));
                m_rangeList18.Add(m_st.getString(100));
                m_rangeList18.Add(m_st.getString(101));
                m_rangeList18.Add(m_st.getString(102));
                m_rangeList18.Add(m_st.getString(103));
                m_rangeList18.Add(m_st.getString(104));
                m_rangeList18.Add(m_st.getString(105));
                m_rangeList18.Add(m_st.getString(106));
                m_rangeList18.Add(m_st.getString(107));
                m_rangeList18.Add(m_st.getString(108));
                m_rangeList18.Add(m_st.getString(109));
                m_rangeList18.Add(m_st.getString(110));
                m_rangeList18.Add(m_st.getString(111));
                m_rangeList18.Add(m_st.getString(112));
                m_rangeList18.Add(m_st.getString(113));
                m_rangeList18.Add(m_st.getString(114));
                m_rangeList18.Add(m_st.getString(115));
                m_rangeList18.Add(m_st.getString(116));
                m_rangeList18.Add(m_st.getString(117));
                m_rangeList18.Add(m_st.getString(118));
                m_rangeList18.Add(m_st.getString(119));
                m_rangeList19.Add(m_st.getString(68));
                m_rangeList19.Add(m_st.getString(95));
                m_rangeList19.Add(m_st.getString(96));
                m_rangeList19.Add(m_st.getString(97));
                m_rangeList19.Add(m_st.getString(98));
                m_rangeList19.Add(m_st.getString(99));
                m_rangeList19.Add(m_st.getString(100));
                m_rangeList19.Add(m_st.getString(101));
                m_rangeList19.Add(m_st.getString(102));
                m_rangeList19.Add(m_st.getString(103));
                m_rangeList19.Add(m_st.getString(104));
                m_rangeList19.Add(m_st.getString(105));
                m_rangeList19.Add(m_st.getString(106));
                m_rangeList19.Add(m_st.getString(107));
                m_rangeList19.Add(m_st.getString(108));
                m_rangeList19.Add(m_st.getString(109));
                m_rangeList19.Add(m_st.getString(110));
                m_rangeList19.Add(m_st.getString(111));
                m_rangeList19.Add(m_st.getString(112));
                m_rangeList19.Add(m_st.getString(113));
                m_rangeList19.Add(m_st.getString(114));
                m_rangeList19.Add(m_st.getString(115));
                m_rangeList19.Add(m_st.getString(116));
                m_rangeList19.Add(m_st.getString(117));
                m_rangeList19.Add(m_st.getString(118));
                m_rangeList19.Add(m_st.getString(119));
                m_rangeList20.Add(m_st.getString(68));
                m_rangeList20.Add(m_st.getString(95));
                m_rangeList20.Add(m_st.getString(96));
                m_rangeList20.Add(m_st.getString(97));
                m_rangeList20.Add(m_st.getString(98));
                m_rangeList20.Add(m_st.getString(99));
                m_rangeList20.Add(m_st.getString(100));
                m_rangeList20.Add(m_st.getString(101));
                m_rangeList20.Add(m_st.getString(102));
                m_rangeList20.Add(m_st.getString(103));
                m_rangeList20.Add(m_st.getString(104));
                m_rangeList20.Add(m_st.getString(105));
                m_rangeList20.Add(m_st.getString(106));
                m_rangeList20.Add(m_st.getString(107));
                m_rangeList20.Add(m_st.getString(108));
                m_rangeList20.Add(m_st.getString(109));
                m_rangeList20.Add(m_st.getString(110));
                m_rangeList20.Add(m_st.getString(111));
                m_rangeList20.Add(m_st.getString(112));
                m_rangeList20.Add(m_st.getString(113));
                m_rangeList20.Add(m_st.getString(114));
                m_rangeList20.Add(m_st.getString(115));
                m_rangeList20.Add(m_st.getString(116));
                m_rangeList20.Add(m_st.getString(117));
                m_rangeList20.Add(m_st.getString(118));
                m_rangeList20.Add(m_st.getString(119));
                m_rangeList21.Add(m_st.getString(68));
                m_rangeList21.Add(m_st.getString(95));
                m_rangeList21.Add(m_st.getString(96));
                m_rangeList21.Add(m_st.getString(97));
                m_rangeList21.Add(m_st.getString(98));
                m_rangeList21.Add(m_st.getString(99));
                m_rangeList21.Add(m_st.getString(100));
                m_rangeList21.Add(m_st.getString(101));
                m_rangeList21.Add(m_st.getString(102));
                m_rangeList21.Add(m_st.getString(103));
                m_rangeList21.Add(m_st.getString(104));
                m_rangeList21.Add(m_st.getString(105));
                m_rangeList21.Add(m_st.getString(106));
                m_rangeList21.Add(m_st.getString(107));
                m_rangeList21.Add(m_st.getString(108));
                m_rangeList21.Add(m_st.getString(109));
                m_rangeList21.Add(m_st.getString(110));
                m_rangeList21.Add(m_st.getString(111));
                m_rangeList21.Add(m_st.getString(112));
                m_rangeList21.Add(m_st.getString(113));
                m_rangeList21.Add(m_st.getString(114));
                m_rangeList21.Add(m_st.getString(115));
                m_rangeList21.Add(m_st.getString(116));
                m_rangeList21.Add(m_st.getString(117));
                m_rangeList21.Add(m_st.getString(118));
                m_rangeList21.Add(m_st.getString(119));
                m_rangeList22.Add(m_st.getString(68));
                m_rangeList22.Add(m_st.getString(95));
                m_rangeList22.Add(m_st.getString(96));
                m_rangeList22.Add(m_st.getString(97));
                m_rangeList22.Add(m_st.getString(98));
                m_rangeList22.Add(m_st.getString(99));
                m_rangeList22.Add(m_st.getString(100));
                m_rangeList22.Add(m_st.getString(101));
                m_rangeList22.Add(m_st.getString(102));
                m_rangeList22.Add(m_st.getString(103));
                m_rangeList22.Add(m_st.getString(104));
                m_rangeList22.Add(m_st.getString(105));
                m_rangeList22.Add(m_st.getString(106));
                m_rangeList22.Add(m_st.getString(107));
                m_rangeList22.Add(m_st.getString(108));
                m_rangeList22.Add(m_st.getString(109));
                m_rangeList22.Add(m_st.getString(110));
                m_rangeList22.Add(m_st.getString(111));
                m_rangeList22.Add(m_st.getString(112));
                m_rangeList22.Add(m_st.getString(113));
                m_rangeList22.Add(m_st.getString(114));
                m_rangeList22.Add(m_st.getString(115));
                m_rangeList22.Add(m_st.getString(116));
                m_rangeList22.Add(m_st.getString(117));
                m_rangeList22.Add(m_st.getString(118));
                m_rangeList22.Add(m_st.getString(119));
                m_rangeList23.Add(m_st.getString(68));
                m_rangeList23.Add(m_st.getString(95));
                m_rangeList23.Add(m_st.getString(96));
                m_rangeList23.Add(m_st.getString(97));
                m_rangeList23.Add(m_st.getString(98));
                m_rangeList23.Add(m_st.getString(99));
                m_rangeList23.Add(m_st.getString(100));
                m_rangeList23.Add(m_st.getString(101));
                m_rangeList23.Add(m_st.getString(102));
                m_rangeList23.Add(m_st.getString(103));
                m_rangeList23.Add(m_st.getString(104));
                m_rangeList23.Add(m_st.getString(105));
                m_rangeList23.Add(m_st.getString(106));
                m_rangeList23.Add(m_st.getString(107));
                m_rangeList23.Add(m_st.getString(108));
                m_rangeList23.Add(m_st.getString(109));
                m_rangeList23.Add(m_st.getString(110));
                m_rangeList23.Add(m_st.getString(111));
                m_rangeList23.Add(m_st.getString(112));
                m_rangeList23.Add(m_st.getString(113));
                m_rangeList23.Add(m_st.getString(114));
                m_rangeList23.Add(m_st.getString(115));
                m_rangeList23.Add(m_st.getString(116));
                m_rangeList23.Add(m_st.getString(117));
                m_rangeList23.Add(m_st.getString(118));
                m_rangeList23.Add(m_st.getString(119));
                m_rangeList24.Add(m_st.getString(68));
                m_rangeList24.Add(m_st.getString(95));
                m_rangeList24.Add(m_st.getString(96));
                m_rangeList24.Add(m_st.getString(97));
                m_rangeList24.Add(m_st.getString(98));
                m_rangeList24.Add(m_st.getString(99));
                m_rangeList24.Add(m_st.getString(100));
                m_rangeList24.Add(m_st.getString(101));
                m_rangeList24.Add(m_st.getString(102));
                m_rangeList24.Add(m_st.getString(103));
                m_rangeList24.Add(m_st.getString(104));
                m_rangeList24.Add(m_st.getString(105));
                m_rangeList24.Add(m_st.getString(106));
                m_rangeList24.Add(m_st.getString(107));
                m_rangeList24.Add(m_st.getString(108));
                m_rangeList24.Add(m_st.getString(109));
                m_rangeList24.Add(m_st.getString(110));
                m_rangeList24.Add(m_st.getString(111));
                m_rangeList24.Add(m_st.getString(112));
                m_rangeList24.Add(m_st.getString(113));
                m_rangeList24.Add(m_st.getString(114));
                m_rangeList24.Add(m_st.getString(115));
                m_rangeList24.Add(m_st.getString(116));
                m_rangeList24.Add(m_st.getString(117));
                m_rangeList24.Add(m_st.getString(118));
                m_rangeList24.Add(m_st.getString(119));
                m_rangeList25.Add(m_st.getString(68));
                m_rangeList25.Add(m_st.getString(95));
                m_rangeList25.Add(m_st.getString(96));
                m_rangeList25.Add(m_st.getString(97));
                m_rangeList25.Add(m_st.getString(98));
                m_rangeList25.Add(m_st.getString(99));
                m_rangeList25.Add(m_st.getString(100));
                m_rangeList25.Add(m_st.getString(101));
                m_rangeList25.Add(m_st.getString(102));
                m_rangeList25.Add(m_st.getString(103));
                m_rangeList25.Add(m_st.getString(104));
                m_rangeList25.Add(m_st.getString(105));
                m_rangeList25.Add(m_st.getString(106));
                m_rangeList25.Add(m_st.getString(107));
                m_rangeList25.Add(m_st.getString(108));
                m_rangeList25.Add(m_st.getString(109));
                m_rangeList25.Add(m_st.getString(110));
                m_rangeList25.Add(m_st.getString(111));
                m_rangeList25.Add(m_st.getString(112));
                m_rangeList25.Add(m_st.getString(113));
                m_rangeList25.Add(m_st.getString(114));
                m_rangeList25.Add(m_st.getString(115));
                m_rangeList25.Add(m_st.getString(116));
                m_rangeList25.Add(m_st.getString(117));
                m_rangeList25.Add(m_st.getString(118));
                m_rangeList25.Add(m_st.getString(119));
                // After group 5 every list holds 26 entries, and no list is left empty.
                break;
            }
        }

        /// <summary>
        /// Calls Clear on all 25 lists, emptying whatever list objects the fields reference at that
        /// moment. After setConfigData these are the lists obtained from m_range. Any null field
        /// throws here.
        /// </summary>
        public void clearCmbNumRangeList()
        {
            m_rangeList1.Clear();
            m_rangeList2.Clear();
            m_rangeList3.Clear();
            m_rangeList4.Clear();
            m_rangeList5.Clear();
            m_rangeList6.Clear();
            m_rangeList7.Clear();
            m_rangeList8.Clear();
            m_rangeList9.Clear();
            m_rangeList10.Clear();
            m_rangeList11.Clear();
            m_rangeList12.Clear();
            m_rangeList13.Clear();
            m_rangeList14.Clear();
            m_rangeList15.Clear();
            m_rangeList16.Clear();
            m_rangeList17.Clear();
            m_rangeList18.Clear();
            m_rangeList19.Clear();
            m_rangeList20.Clear();
            m_rangeList21.Clear();
            m_rangeList22.Clear();
            m_rangeList23.Clear();
            m_rangeList24.Clear();
            m_rangeList25.Clear();
        }

        // 機能追加（2021/05/19）装置設定を追加
        public void initBindingNoEach()
        {
            // Empties all 99 UNIT strings, the values checkConfigData validates when m_bindType is
            // 2. For a reset configuration with bind type 2 to pass, checkUnitID must accept an
            // empty string.
            m_unit01 = "";
            m_unit02 = "";
            m_unit03 = "";
            m_unit04 = "";
            m_unit05 = "";
            m_unit06 = "";
            m_unit07 = "";
            m_unit08 = "";
            m_unit09 = "";
            m_unit10 = "";
            m_unit11 = "";
            m_unit12 = "";
            m_unit13 = "";
            m_unit14 = "";
            m_unit15 = "";
            m_unit16 = "";
            m_unit17 = "";
            m_unit18 = "";
            m_unit19 = "";
            m_unit20 = "";
            m_unit21 = "";
            m_unit22 = "";
            m_unit23 = "";
            m_unit24 = "";
            m_unit25 = "";
            m_unit26 = "";
            m_unit27 = "";
            m_unit28 = "";
            m_unit29 = "";
            m_unit30 = "";
            m_unit31 = "";
            m_unit32 = "";
            m_unit33 = "";
            m_unit34 = "";
            m_unit35 = "";
            m_unit36 = "";
            m_unit37 = "";
            m_unit38 = "";
            m_unit39 = "";
            m_unit40 = "";
            m_unit41 = "";
            m_unit42 = "";
            m_unit43 = "";
            m_unit44 = "";
            m_unit45 = "";
            m_unit46 = "";
            m_unit47 = "";
            m_unit48 = "";
            m_unit49 = "";
            m_unit50 = "";
            m_unit51 = "";
            m_unit52 = "";
            m_unit53 = "";
            m_unit54 = "";
            m_unit55 = "";
            m_unit56 = "";
            m_unit57 = "";
            m_unit58 = "";
            m_unit59 = "";
            m_unit60 = "";
            m_unit61 = "";
            m_unit62 = "";
            m_unit63 = "";
            m_unit64 = "";
            m_unit65 = "";
            m_unit66 = "";
            m_unit67 = "";
            m_unit68 = "";
            m_unit69 = "";
            m_unit70 = "";
            m_unit71 = "";
            m_unit72 = "";
            m_unit73 = "";
            m_unit74 = "";
            m_unit75 = "";
            m_unit76 = "";
            m_unit77 = "";
            m_unit78 = "";
            m_unit79 = "";
            m_unit80 = "";
            m_unit81 = "";
            m_unit82 = "";
            m_unit83 = "";
            m_unit84 = "";
            m_unit85 = "";
            m_unit86 = "";
            m_unit87 = "";
            m_unit88 = "";
            m_unit89 = "";
            m_unit90 = "";
            m_unit91 = "";
            m_unit92 = "";
            m_unit93 = "";
            m_unit94 = "";
            m_unit95 = "";
            m_unit96 = "";
            m_unit97 = "";
            m_unit98 = "";
            m_unit99 = "";
        }
    }
}
