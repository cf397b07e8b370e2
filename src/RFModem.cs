/*
 * Holds one modem configuration as public fields and nothing more. No method here reads or writes
 * them, so values move in and out only when outside code assigns and reads each field directly.
 * Two families sit side by side: Selected* fields for chosen settings, and fields named like the
 * main form's controls (cmbBaudrate, txtUnit01 and so on). No code here keeps the two families in
 * step. Every string field and the list start null, and the two bool fields start false. Init and
 * Dispose do no work, so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Security.Cryptography;
namespace RFModem
{
    #region クラス定義
    /// <summary>
    /// Instances keep state only in public fields. Implementing IDisposable lets callers wrap one
    /// in a using block, but nothing is released when the block ends.
    /// </summary>
    public class RFModem : IDisposable
    {
        #region 初期化
        /// <summary>
        ///  初期化
        /// </summary>
        public int Init()
        {
            // Returns 0 without touching any field. After Init every setting is still null or
            // false until someone assigns it, and a caller testing the result for 0 always passes.
            return 0;
        }

        /// <summary>
        /// Releases nothing and clears no field. Calling it twice has no further effect, and the
        /// values stay readable afterwards.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #region 設定項目
        //--------------------------------------------------------
        //　設定項目　
        //--------------------------------------------------------
        // 通信設定
        public string SelectedPortName;     //ポート
        /// <summary>
        /// Kept as text with no check on format or range. Whatever string is assigned, for instance
        /// "9600", is stored unchanged, and any conversion to a number is left to the code that
        /// reads it.
        /// </summary>
        public string SelectedBaudrate;     //ボーレート
        public string SelectedDataBit;      //データビット
        public string SelectedParity;       //パリティ
        public string SelectedStopBit;      //ストップビット
        //USB 選択
        public string SelectedIntfPort;     //入出力I/F
                
        // 無線設定
        public string SelectedNodeIDOffset; //ノードIDオフセット
        /// <summary>
        /// Free text like its neighbours; nothing in the class limits it to a fixed set of modes.
        /// </summary>
        public string SelectedControlMode;  //制御モード
        
        // パケット設定
        public string SelectedPacketType;           	// パケットタイプ
        /// <summary>
        /// One of only two bool fields in the class. It defaults to false rather than null, so
        /// unlike the neighbouring strings a reader cannot tell an unset value from an explicit
        /// false.
        /// </summary>
        public bool SelectedPacket2ndFormatCheck;   	// 第2フォーマット使用有無
        /// <summary>
        /// Start and end codes come as a 1St/2nd pair, one per packet format. The 2nd values sit
        /// beside SelectedPacket2ndFormatCheck, but nothing here clears them when that flag is
        /// false.
        /// </summary>
        public string SelectedPacketStartCode1St;		// パケット開始コード1st
        public string SelectedPacketStartCode2nd;		// パケット開始コード2nd
        public string SelectedPacketEndCode1St;			// パケット終了コード1st
        public string SelectedPacketEndCode2nd;			// パケット終了コード2nd
        public string SelectedPacketOffset1st;			// パケットオフセット1st
        public string SelectedPacketOffset2nd;			// パケットオフセット2nd
        /// <summary>
        /// Offsets run to a third entry while start and end codes stop at two. Code walking these
        /// fields by number must not assume the counts are equal.
        /// </summary>
        public string SelectedPacketOffset3rd;			// パケットオフセット3rd

        // パケット長自動判別閾値
        public string SelectedAutoPacketLengthInterval;

        // チェックコード
        public bool SelectedCheckCodeStartCode;			//チェックコードスタートコード
        /// <summary>
        /// Offset and length are text, not numbers, so no range is enforced here. With the bool
        /// above and the form and checking fields below, they make up the check code settings.
        /// </summary>
        public string SelectedCheckCodeOffset;			//チェックコードオフセット
        public string SelectedCheckCodeLength;          //チェックコード長
        public string SelectedCheckCodeForm;            //チェックコード形式
        public string SelectedCheckCodeChecking;        //チェックコードチェッキング

        //アドレス設定
        public string SelectedSendAddressForm;      //送信アドレス形式
        /// <summary>
        /// Send address settings come in threes across form, offset and length: an unsuffixed field
        /// plus variants named 1nd and 2nd. Lookups by name must use these spellings exactly.
        /// </summary>
        public string SelectedSend1ndAddressForm;   //送信アドレス形式１
        public string SelectedSend2ndAddressForm;   //送信アドレス形式２
        public string SelectedSendAddressOffset;    //送信アドレスオフセット
        public string SelectedSend1ndAddressOffset; //送信アドレスオフセット１
        public string SelectedSend2ndAddressOffset; //送信アドレスオフセット２
        public string SelectedSendAddressLength;    //送信アドレス長
        public string SelectedSend1ndAddressLength; //送信アドレス長１
        public string SelectedSend2ndAddressLength; //送信アドレス長２
        /// <summary>
        /// Unlike form, offset and length, the type and broadcast value have a single field each,
        /// with no numbered variants.
        /// </summary>
        public string SelectedSendAddressType;      //送信アドレスタイプ
        /// <summary>
        /// The field name is spelled Broadcset, so any lookup by name must use that spelling.
        /// </summary>
        public string SelectedBroadcsetValue;		//送信アドレスブロードキャスト値

        #endregion

        #region 領域
        //--------------------------------------------------------
        //　領域　
        //--------------------------------------------------------
        // 無線通信の設定値
        public string cmbIntfPort;
        /// <summary>
        /// From here the field names match the main form's control names, for example cmbBaudrate
        /// and txtNodeIDOffset. Each holds a string rather than a control, so check box and radio
        /// button states are stored as text too.
        /// </summary>
        public string cmbBaudrate;
        public string cmbDataBit;
        public string cmbParity;
        public string cmbStopBit;
        /// <summary>
        /// Flow control appears only in this control-named group and has no Selected counterpart
        /// among the serial settings above.
        /// </summary>
        public string cmbFlowCtrl;
        public string txtNodeIDOffset;
        public string chkExtendedGroup;
        /// <summary>
        /// Check box states are strings here, so how true and false are spelled is up to whoever
        /// writes them; nothing converts them to bool.
        /// </summary>
        public string chkAutoParamSync;
        public string chkWhitening;
        /// <summary>
        /// On the form radAES128 starts checked and radAES256 does not. Both strings here start
        /// null, so a fresh object does not reflect the form's initial choice.
        /// </summary>
        public string radAES128;
        public string radAES256;
        /// <summary>
        /// The three key-handling choices are separate strings. The form places the matching radio
        /// buttons together in grpAESKey, so only one is checked there, but these fields carry no
        /// such rule.
        /// </summary>
        public string radAESKeyNotChange;
        public string radAESKeyChange;
        public string radAESKeyInit;
        /// <summary>
        /// Sixteen key parts follow, numbered 01 to 16 with zero padding. On the form,
        /// txtEncryptionKey09 to 16 each set MaxLength 4, a limit these strings do not carry.
        /// </summary>
        public string txtEncryptionKey01;
        public string txtEncryptionKey02;
        public string txtEncryptionKey03;
        public string txtEncryptionKey04;
        public string txtEncryptionKey05;
        public string txtEncryptionKey06;
        public string txtEncryptionKey07;
        public string txtEncryptionKey08;
        public string txtEncryptionKey09;
        public string txtEncryptionKey10;
        public string txtEncryptionKey11;
        public string txtEncryptionKey12;
        public string txtEncryptionKey13;
        public string txtEncryptionKey14;
        public string txtEncryptionKey15;
        public string txtEncryptionKey16;
        /// <summary>
        /// Eight check box states pair by number with the eight txtSecureKey strings below, 1 with
        /// 1 through 8 with 8.
        /// </summary>
        public string chkSecureKey1;
        public string chkSecureKey2;
        public string chkSecureKey3;
        public string chkSecureKey4;
        public string chkSecureKey5;
        public string chkSecureKey6;
        public string chkSecureKey7;
        public string chkSecureKey8;
        public string txtSecureKey1;
        public string txtSecureKey2;
        public string txtSecureKey3;
        public string txtSecureKey4;
        public string txtSecureKey5;
        public string txtSecureKey6;
        public string txtSecureKey7;
        public string txtSecureKey8;
        public string cmbTestModeConnection;
        public string cmbTestModeTest;
        public string txtTestModeKey;
        // 固定値送信の各ビット値
        public string lblUnitModem;
        /// <summary>
        /// lblUnitModem plus lblUnit01 to lblUnit99 gives 100 label strings. Their numbers line up
        /// with txtUnit01 to txtUnit99 further down.
        /// </summary>
        public string lblUnit01;
        public string lblUnit02;
        public string lblUnit03;
        public string lblUnit04;
        public string lblUnit05;
        public string lblUnit06;
        /// <summary>
        /// Two-digit names keep 01 to 09 zero padded, so a name built with n.ToString("D2") reaches
        /// each one. For example, n = 7 gives "07" and so lblUnit07.
        /// </summary>
        public string lblUnit07;
        public string lblUnit08;
        public string lblUnit09;
        public string lblUnit10;
        public string lblUnit11;
        public string lblUnit12;
        public string lblUnit13;
        public string lblUnit14;
        public string lblUnit15;
        public string lblUnit16;
        public string lblUnit17;
        public string lblUnit18;
        public string lblUnit19;
        public string lblUnit20;
        public string lblUnit21;
        public string lblUnit22;
        public string lblUnit23;
        public string lblUnit24;
        public string lblUnit25;
        public string lblUnit26;
        public string lblUnit27;
        public string lblUnit28;
        public string lblUnit29;
        public string lblUnit30;
        public string lblUnit31;
        public string lblUnit32;
        public string lblUnit33;
        public string lblUnit34;
        public string lblUnit35;
        public string lblUnit36;
        public string lblUnit37;
        public string lblUnit38;
        public string lblUnit39;
        public string lblUnit40;
        public string lblUnit41;
        public string lblUnit42;
        public string lblUnit43;
        public string lblUnit44;
        public string lblUnit45;
        /// <summary>
        /// The middle of the run follows the same two-digit pattern, with no gap anywhere between
        /// 01 and 99.
        /// </summary>
        public string lblUnit46;
        public string lblUnit47;
        public string lblUnit48;
        public string lblUnit49;
        public string lblUnit50;
        public string lblUnit51;
        public string lblUnit52;
        public string lblUnit53;
        public string lblUnit54;
        public string lblUnit55;
        public string lblUnit56;
        public string lblUnit57;
        public string lblUnit58;
        public string lblUnit59;
        public string lblUnit60;
        public string lblUnit61;
        public string lblUnit62;
        public string lblUnit63;
        public string lblUnit64;
        public string lblUnit65;
        public string lblUnit66;
        public string lblUnit67;
        public string lblUnit68;
        public string lblUnit69;
        public string lblUnit70;
        public string lblUnit71;
        public string lblUnit72;
        public string lblUnit73;
        public string lblUnit74;
        public string lblUnit75;
        public string lblUnit76;
        public string lblUnit77;
        public string lblUnit78;
        public string lblUnit79;
        public string lblUnit80;
        public string lblUnit81;
        public string lblUnit82;
        public string lblUnit83;
        public string lblUnit84;
        public string lblUnit85;
        public string lblUnit86;
        public string lblUnit87;
        public string lblUnit88;
        public string lblUnit89;
        public string lblUnit90;
        public string lblUnit91;
        public string lblUnit92;
        public string lblUnit93;
        public string lblUnit94;
        public string lblUnit95;
        public string lblUnit96;
        public string lblUnit97;
        public string lblUnit98;
        /// <summary>
        /// Last of the numbered labels; a loop over them runs from 1 to 99 inclusive.
        /// </summary>
        public string lblUnit99;
        //-----

        // グループID
        public string cmbGroup;

        // グループ内No.と変調方式
        public string txtModemID1;
        /// <summary>
        /// Modem ID strings are numbered 1 to 25 without zero padding, unlike txtUnit01. Field n
        /// pairs with cmbNumRange n below, so txtModemID3 goes with cmbNumRange3.
        /// </summary>
        public string txtModemID2;
        public string txtModemID3;
        public string txtModemID4;
        public string txtModemID5;
        public string txtModemID6;
        public string txtModemID7;
        public string txtModemID8;
        public string txtModemID9;
        public string txtModemID10;
        /// <summary>
        /// Names gain a second digit only once the number has one, as in txtModemID10. Plain
        /// n.ToString() reaches all 25, while "D2" formatting would build txtModemID05, which
        /// matches no field.
        /// </summary>
        public string txtModemID11;
        public string txtModemID12;
        public string txtModemID13;
        public string txtModemID14;
        public string txtModemID15;
        public string txtModemID16;
        public string txtModemID17;
        public string txtModemID18;
        public string txtModemID19;
        public string txtModemID20;
        public string txtModemID21;
        public string txtModemID22;
        public string txtModemID23;
        public string txtModemID24;
        public string txtModemID25;
        /// <summary>
        /// Range choices are stored as strings numbered 1 to 25, one per modem ID above.
        /// </summary>
        public string cmbNumRange1;
        public string cmbNumRange2;
        public string cmbNumRange3;
        public string cmbNumRange4;
        public string cmbNumRange5;
        public string cmbNumRange6;
        public string cmbNumRange7;
        public string cmbNumRange8;
        public string cmbNumRange9;
        public string cmbNumRange10;
        public string cmbNumRange11;
        public string cmbNumRange12;
        public string cmbNumRange13;
        public string cmbNumRange14;
        public string cmbNumRange15;
        public string cmbNumRange16;
        public string cmbNumRange17;
        public string cmbNumRange18;
        public string cmbNumRange19;
        public string cmbNumRange20;
        public string cmbNumRange21;
        public string cmbNumRange22;
        public string cmbNumRange23;
        public string cmbNumRange24;
        public string cmbNumRange25;
        // 固定連番の各No.値
        public string txtUnit01;
        /// <summary>
        /// Unit numbers 01 to 99 use two-digit names that share their index with the lblUnit
        /// fields, so txtUnit42 and lblUnit42 both carry index 42.
        /// </summary>
        public string txtUnit02;
        public string txtUnit03;
        public string txtUnit04;
        public string txtUnit05;
        public string txtUnit06;
        public string txtUnit07;
        public string txtUnit08;
        public string txtUnit09;
        public string txtUnit10;
        public string txtUnit11;
        public string txtUnit12;
        public string txtUnit13;
        public string txtUnit14;
        public string txtUnit15;
        public string txtUnit16;
        public string txtUnit17;
        public string txtUnit18;
        public string txtUnit19;
        public string txtUnit20;
        public string txtUnit21;
        public string txtUnit22;
        public string txtUnit23;
        public string txtUnit24;
        public string txtUnit25;
        public string txtUnit26;
        public string txtUnit27;
        public string txtUnit28;
        public string txtUnit29;
        /// <summary>
        /// Continues the unbroken 01 to 99 run; every index in that range has a field.
        /// </summary>
        public string txtUnit30;
        public string txtUnit31;
        public string txtUnit32;
        public string txtUnit33;
        public string txtUnit34;
        public string txtUnit35;
        public string txtUnit36;
        public string txtUnit37;
        public string txtUnit38;
        public string txtUnit39;
        public string txtUnit40;
        public string txtUnit41;
        public string txtUnit42;
        public string txtUnit43;
        public string txtUnit44;
        public string txtUnit45;
        public string txtUnit46;
        public string txtUnit47;
        public string txtUnit48;
        public string txtUnit49;
        public string txtUnit50;
        public string txtUnit51;
        public string txtUnit52;
        public string txtUnit53;
        public string txtUnit54;
        public string txtUnit55;
        public string txtUnit56;
        public string txtUnit57;
        public string txtUnit58;
        public string txtUnit59;
        public string txtUnit60;
        public string txtUnit61;
        public string txtUnit62;
        public string txtUnit63;
        public string txtUnit64;
        public string txtUnit65;
        public string txtUnit66;
        public string txtUnit67;
        public string txtUnit68;
        public string txtUnit69;
        public string txtUnit70;
        public string txtUnit71;
        public string txtUnit72;
        public string txtUnit73;
        public string txtUnit74;
        public string txtUnit75;
        public string txtUnit76;
        public string txtUnit77;
        public string txtUnit78;
        public string txtUnit79;
        public string txtUnit80;
        public string txtUnit81;
        public string txtUnit82;
        public string txtUnit83;
        public string txtUnit84;
        public string txtUnit85;
        public string txtUnit86;
        public string txtUnit87;
        public string txtUnit88;
        public string txtUnit89;
        public string txtUnit90;
        public string txtUnit91;
        public string txtUnit92;
        public string txtUnit93;
        public string txtUnit94;
        public string txtUnit95;
        public string txtUnit96;
        public string txtUnit97;
        public string txtUnit98;
        /// <summary>
        /// Closes the 99 unit numbers. This run and SelectedUnit01 to 99 are the longest numbered
        /// runs in the class.
        /// </summary>
        public string txtUnit99;

        /// <summary>
        /// Declared without an initializer, so it is null until assigned, and code that calls Add
        /// on it must create the list first. As a List, its entries keep the order in which they
        /// are added.
        /// </summary>
        public List<string> sendConfigurationValues;
        #endregion

        #region 設定値の初期化
        //------------------------------------------
        //　設定値の初期化
        //------------------------------------------

        //スレーブ設定機連番
        public string SelectedSlaveOffset; 
        /// <summary>
        /// Carrier and mode-kind offsets sit next to the slave offset as separate strings. None has
        /// a default, so each stays null until set.
        /// </summary>
        public string SelectedCarrierOffset;
        public string SelectedModeKindOffset;
        public string SelectedSecondaryCH;
        //暗号鍵の秘匿モード
        public string SelectedSecretMode;
        //送受信スペシャル動作選択
        public string SelectedSpecialMode;
        //(WS-Z8000A)暗号化方式
        public string SelectedEncryptionAlgo;
        //拡張無線グループ
        public string SelectedExtendedWirelessGrp;
        //パラメータオートコネクト
        public string SelectedParameterAutoConnect;
        //ホワイトニングモード
        public string SelectedWhiteningMode;
        // AES暗号化キー（下位から出力）
        // 変更しない
        public string SelectedAesEncryptionKey_NoChange;
        // 変更する
        public string SelectedAesEncryptionKey_Change;
        // AES暗号化キー初期化
        public string SelectedAesEncryptionKey_Init;
        // AES暗号化キー
        public string SelectedAesEncryptionKey_1;
        /// <summary>
        /// The Selected AES key parts are numbered 1 to 16 without padding, while
        /// txtEncryptionKey01 to 16 are padded. Code copying between the two groups must format the
        /// numbers differently: part 5 is SelectedAesEncryptionKey_5 but txtEncryptionKey05.
        /// </summary>
        public string SelectedAesEncryptionKey_2;
        public string SelectedAesEncryptionKey_3;
        public string SelectedAesEncryptionKey_4;
        public string SelectedAesEncryptionKey_5;
        public string SelectedAesEncryptionKey_6;
        public string SelectedAesEncryptionKey_7;
        public string SelectedAesEncryptionKey_8;
        public string SelectedAesEncryptionKey_9;
        public string SelectedAesEncryptionKey_10;
        public string SelectedAesEncryptionKey_11;
        public string SelectedAesEncryptionKey_12;
        public string SelectedAesEncryptionKey_13;
        public string SelectedAesEncryptionKey_14;
        public string SelectedAesEncryptionKey_15;
        /// <summary>
        /// Key_16 is the last part, so a loop from 1 to 16 inclusive covers the whole key.
        /// </summary>
        public string SelectedAesEncryptionKey_16;
        // 秘匿通信キー（上位から入力）
        // 個別秘匿通信キー（上位から入力）
        public string SelectedSecretKey_1;
        /// <summary>
        /// Eight secret key strings, numbered 1 to 8 after an underscore. They match by number the
        /// txtSecureKey1 to 8 and chkSecureKey1 to 8 fields above.
        /// </summary>
        public string SelectedSecretKey_2;
        public string SelectedSecretKey_3;
        public string SelectedSecretKey_4;
        public string SelectedSecretKey_5;
        public string SelectedSecretKey_6;
        public string SelectedSecretKey_7;
        public string SelectedSecretKey_8;
        //モード間通信ID
        public string SelectedNextModeCommID;
        //スレーブ設定機連番
        public string SelectedTestMode;
        /// <summary>
        /// The test mode, its offset and its key are three independent strings with no default.
        /// </summary>
        public string SelectedTestModeOffset;
        public string SelectedTestModeKey;

        //グループID
        public string SelectedGroupID;
        /// <summary>
        /// The modem offset sits beside the group ID. Like every field it is null until set, and
        /// nothing compares it with the 25 numbered ranges below.
        /// </summary>
        public string SelectedModemOffset;
        //グループ内No.と変調方式
        public string SelectedNumRange1;
        /// <summary>
        /// Range values are numbered 1 to 25 without padding, so SelectedNumRange7 lines up by
        /// number with cmbNumRange7 and txtModemID7.
        /// </summary>
        public string SelectedNumRange2;
        public string SelectedNumRange3;
        public string SelectedNumRange4;
        public string SelectedNumRange5;
        public string SelectedNumRange6;
        public string SelectedNumRange7;
        public string SelectedNumRange8;
        public string SelectedNumRange9;
        public string SelectedNumRange10;
        public string SelectedNumRange11;
        public string SelectedNumRange12;
        public string SelectedNumRange13;
        public string SelectedNumRange14;
        public string SelectedNumRange15;
        public string SelectedNumRange16;
        public string SelectedNumRange17;
        public string SelectedNumRange18;
        public string SelectedNumRange19;
        public string SelectedNumRange20;
        public string SelectedNumRange21;
        public string SelectedNumRange22;
        public string SelectedNumRange23;
        public string SelectedNumRange24;
        /// <summary>
        /// Last of the 25; a loop from 1 to 25 inclusive covers every range.
        /// </summary>
        public string SelectedNumRange25;
        // グループ内モデムオフセット
        public string SelectedUnit01;
        /// <summary>
        /// Unit values 01 to 99 keep two-digit names like txtUnit01 to 99, so the same "D2"
        /// formatting reaches both groups. For example, n = 42 gives SelectedUnit42 and txtUnit42.
        /// </summary>
        public string SelectedUnit02;
        public string SelectedUnit03;
        public string SelectedUnit04;
        public string SelectedUnit05;
        public string SelectedUnit06;
        public string SelectedUnit07;
        public string SelectedUnit08;
        public string SelectedUnit09;
        public string SelectedUnit10;
        public string SelectedUnit11;
        public string SelectedUnit12;
        public string SelectedUnit13;
        public string SelectedUnit14;
        public string SelectedUnit15;
        public string SelectedUnit16;
        public string SelectedUnit17;
        public string SelectedUnit18;
        public string SelectedUnit19;
        public string SelectedUnit20;
        public string SelectedUnit21;
        public string SelectedUnit22;
        public string SelectedUnit23;
        /// <summary>
        /// Same two-digit run with no gap; index 23 here matches txtUnit23 and lblUnit23.
        /// </summary>
        public string SelectedUnit24;
        public string SelectedUnit25;
        public string SelectedUnit26;
        public string SelectedUnit27;
        public string SelectedUnit28;
        public string SelectedUnit29;
        public string SelectedUnit30;
        public string SelectedUnit31;
        public string SelectedUnit32;
        public string SelectedUnit33;
        public string SelectedUnit34;
        public string SelectedUnit35;
        public string SelectedUnit36;
        public string SelectedUnit37;
        public string SelectedUnit38;
        public string SelectedUnit39;
        public string SelectedUnit40;
        public string SelectedUnit41;
        public string SelectedUnit42;
        public string SelectedUnit43;
        public string SelectedUnit44;
        public string SelectedUnit45;
        public string SelectedUnit46;
        public string SelectedUnit47;
        public string SelectedUnit48;
        public string SelectedUnit49;
        public string SelectedUnit50;
        public string SelectedUnit51;
        public string SelectedUnit52;
        public string SelectedUnit53;
        public string SelectedUnit54;
        public string SelectedUnit55;
        public string SelectedUnit56;
        public string SelectedUnit57;
        public string SelectedUnit58;
        public string SelectedUnit59;
        public string SelectedUnit60;
        public string SelectedUnit61;
        public string SelectedUnit62;
        public string SelectedUnit63;
        public string SelectedUnit64;
        public string SelectedUnit65;
        public string SelectedUnit66;
        public string SelectedUnit67;
        public string SelectedUnit68;
        public string SelectedUnit69;
        public string SelectedUnit70;
        public string SelectedUnit71;
        public string SelectedUnit72;
        public string SelectedUnit73;
        public string SelectedUnit74;
        public string SelectedUnit75;
        public string SelectedUnit76;
        public string SelectedUnit77;
        public string SelectedUnit78;
        public string SelectedUnit79;
        public string SelectedUnit80;
        public string SelectedUnit81;
        public string SelectedUnit82;
        public string SelectedUnit83;
        public string SelectedUnit84;
        public string SelectedUnit85;
        public string SelectedUnit86;
        public string SelectedUnit87;
        public string SelectedUnit88;
        public string SelectedUnit89;
        public string SelectedUnit90;
        public string SelectedUnit91;
        public string SelectedUnit92;
        public string SelectedUnit93;
        public string SelectedUnit94;
        public string SelectedUnit95;
        public string SelectedUnit96;
        public string SelectedUnit97;
        public string SelectedUnit98;
        /// <summary>
        /// Ends the 99 unit values and the class's fields. No method here fills or checks them, so
        /// they hold whatever outside code assigns.
        /// </summary>
        public string SelectedUnit99;
        #endregion


    }
    #endregion
}
