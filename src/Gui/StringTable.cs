/*
 * Localized text lookup. The constructor fills an integer-keyed dictionary once, picking a
 * Japanese or an English set of entries by the current thread's culture. getString then returns
 * the text for an id, or the empty string when the id is absent. Both sets share one id space, so
 * a single id picks the matching message, label or fixed value in either language. Several ids
 * exist only in the Japanese set, and under English those ids read as empty text. The STR_ADD
 * constants name the ids of the numeric range labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using RFModem.Gui;

namespace RFModem.Gui
{
    /// <summary>
    /// Holds one language's strings for its whole lifetime, because the language is fixed when the
    /// instance is built.
    /// </summary>
    class StringTable
    {
        /// <summary>
        /// Keyed by message id. It is written only during construction and afterwards only read
        /// through getString, so concurrent lookups on one instance never write to it.
        /// </summary>
        private Dictionary<int, string> m_strTable;

        /// <summary>
        /// Construction performs a few hundred dictionary inserts. Add throws ArgumentException on
        /// a repeated key, so a duplicated id in either init method makes every construction under
        /// that culture fail.
        /// </summary>
        public StringTable()
        {
            m_strTable = new Dictionary<int, string>();
            // Exact, case-sensitive comparison with the specific culture name. 'ja-JP' selects
            // Japanese, while the neutral 'ja' or any other culture, such as 'en-GB' or 'de-DE',
            // falls through to English. The culture is read only here, so changing CurrentCulture
            // later has no effect on an existing instance.
            if (Thread.CurrentThread.CurrentCulture.Name == "ja-JP")
            {
                initFor_ja_JP();
            }
            else
            {
                // English serves every culture other than ja-JP, not only en-US.
                initFor_en_US();
            }
        }

        /// <summary>
        /// Japanese set, the fuller of the two. Only this set has ids 2, 4 to 6, 18 to 36, 65 and
        /// 244. Entries are mostly added in ascending id order, but order has no effect on
        /// dictionary lookups.
        /// </summary>
        private void initFor_ja_JP()
        {
            // Id 0 maps to the empty string in both sets, so getString(0) gives the same result as
            // a lookup of a missing id.
            m_strTable.Add(0, "");
            m_strTable.Add(1, "RS485無線化ユニット設定ツール");
            m_strTable.Add(2, "接点入出力無線化ユニット設定ツール");
            // Id 3 carries the same text in both sets, so it does not vary with culture.
            m_strTable.Add(3, "5.2.1");
            m_strTable.Add(4, "4G-8917-0521");
            m_strTable.Add(5, "1");
            m_strTable.Add(6, "1");
            m_strTable.Add(7, "接続");
            m_strTable.Add(8, "接続中…");
            m_strTable.Add(9, "未接続");
            m_strTable.Add(10, "書込中…");
            m_strTable.Add(11, "設定が完了しました。");
            m_strTable.Add(12, "接続しました。");
            m_strTable.Add(13, "全消去します。よろしいですか？");
            m_strTable.Add(14, "本ソフトウェアでは複数同時起動はできません。");
            m_strTable.Add(15, "ノードIDオフセットには0～9999までの数字を入力してください。");
            // Id 16 is skipped in both sets, as are 37, 39 and 46; looking any of them up returns
            // the empty string.
            m_strTable.Add(17, "暗号化キーには0～Fの16進数を入力してください。");
            m_strTable.Add(18, "範囲外の暗号化有効/無効を設定しています。");
            m_strTable.Add(19, "範囲外のAES種別を設定しています。");
            m_strTable.Add(20, "範囲外のボーレートを設定しています。リストから選択し直してください");
            m_strTable.Add(21, "範囲外のデータビットを設定しています。リストから選択し直してください");
            m_strTable.Add(22, "範囲外のパリティを設定しています。リストから選択し直してください");
            m_strTable.Add(23, "範囲外のストップビットを設定しています。リストから選択し直してください");
            // The ranges quoted in these messages are display text only and nothing in this class
            // enforces them. If an accepted range changes, its text here has to be edited by hand
            // in every set that has the id.
            m_strTable.Add(24, "範囲外の応答遅延時間を設定しています。0～250までの数字を入力してください");
            m_strTable.Add(25, "範囲外の範囲CHを設定しています。リストから選択し直してください");
            m_strTable.Add(26, "範囲外の変調モードを設定しています。リストから選択し直して下さい");
            m_strTable.Add(27, "範囲外のCHを設定しています。リストから選択し直してください");
            m_strTable.Add(28, "ノードIDには0～99までの数字を入力してください。");
            m_strTable.Add(29, "グループIDには0～Fまでの数字を入力してください");
            m_strTable.Add(30, "範囲外のDOバインドを設定しています。リストから選択し直してください");
            m_strTable.Add(31, "範囲外の信号反転/非反転を設定しています。リストから選択し直してください");
            m_strTable.Add(32, "DO信号オフディレイには0～1200までの数字を入力してください。");
            m_strTable.Add(33, "DO信号オンディレイには0～1200までの数字を入力してください。");
            m_strTable.Add(34, "信号保持時間には0, 30～3600までの数字を入力してください。");
            m_strTable.Add(35, "範囲外の信号保持時間経過後の信号を設定しています。リストから選択し直してください");
            m_strTable.Add(36, "DI信号ディレイ設定には0～10までの数字を入力してください。");
            m_strTable.Add(38, "サイレントインターバル文字数には4～99までの数字を入力してください。");
            // Ids 40 and 41 describe a start code and an end code that must differ from each
            // other. This class only stores the wording; the comparison lives with the caller.
            m_strTable.Add(40, "スタートコードにはエンドコードと異なる01～FF(7Eを除く)の16進数を入力してください。");
            m_strTable.Add(41, "エンドコードにはスタートコードと異なる01～FF(7Eを除く)の16進数を入力してください。");
            m_strTable.Add(42, "エンドコードからパケット終端までのオフセットには0～9までの数字を入力してください。");
            m_strTable.Add(47, "送信先アドレスの先頭からのオフセットには1～99までの数字を入力してください。");
            m_strTable.Add(48, "送信先アドレス長さには0～6までの数字を入力してください。");
            // Ids 43 to 45 and 49 to 50 repeat the texts of 40 to 42 and 47 to 48 under separate
            // keys, and they are added after 47 and 48. Duplicate texts are allowed; only a
            // duplicate key would make Add throw.
            m_strTable.Add(43, "スタートコードにはエンドコードと異なる01～FF(7Eを除く)の16進数を入力してください。");
            m_strTable.Add(44, "エンドコードにはスタートコードと異なる01～FF(7Eを除く)の16進数を入力してください。");
            m_strTable.Add(45, "エンドコードからパケット終端までのオフセットには0～9までの数字を入力してください。");
            m_strTable.Add(49, "送信先アドレスの先頭からのオフセットには1～99までの数字を入力してください。");
            m_strTable.Add(50, "送信先アドレス長さには0～6までの数字を入力してください。");
            m_strTable.Add(51, "ブロードキャストアドレスには0～FFFFまでの16進数を入力してください。");
            m_strTable.Add(52, "整合性チェックコードのエンドコードからのオフセットには-99～99までの数字を入力してください。");
            m_strTable.Add(53, "整合性チェックコードの長さには1～4までの数字を入力してください。");
            m_strTable.Add(54, "無線IDには1～99までの数字を入力してください。");
            m_strTable.Add(55, "設定ファイルの形式が異なります。デフォルトの設定で起動します。");
            m_strTable.Add(56, "ファームウェアの書き換えに失敗しました。ファイルの状態を確認してください。");
            m_strTable.Add(57, "対象機器が見つかりません。無線化ユニットの接続を確認してください。");
            m_strTable.Add(58, "対象機器が接続されていないか、通信パラメータが違う可能性があります。接続状態およびパラメータを確認してください。");
            m_strTable.Add(59, "形式の異なるファイルです。無線化ユニット用のファームウェアを選択してください。");
            m_strTable.Add(60, "形式の異なるファイルです。無線化ユニット用の設定ファイルを選択してください。");
            m_strTable.Add(61, "RS485無線化ユニット用のファームウェアでないか、バージョンが異なっています。");
            m_strTable.Add(62, "異なるバージョンのファームウェアがインストールされた無線化ユニットです。本ソフトウェアでは設定できません。");
            m_strTable.Add(63, "接続中の無線化ユニットは、通信速度76800bpsに対応していません。");
            // Id 66 is added before 64 and 65, which changes nothing for lookups.
            m_strTable.Add(66, "データビット7、パリティなしの設定はサポート対象外です。");
            m_strTable.Add(64, "異なる型式の設定ファイルです。パラメータを初期化します。");
            m_strTable.Add(65, "不正なパラメータを読み込みました。パラメータを初期化します。");
            m_strTable.Add(67, "設定を工場出荷設定に戻します。よろしいですか？");
            m_strTable.Add(68, "使用しない");
            // Ids 69 to 119 are range labels that split 1 to 99 into blocks. Ids 69 to 70 give 2
            // blocks, 71 to 74 give 4, 75 to 81 give 7, 82 to 94 give 13 and 95 to 119 give 25,
            // the same counts that appear in the texts of ids 228 to 232. For example, the
            // 13-block run starts at id 82 with 1～7 and ends at id 94 with 96～99, and each middle
            // block spans 8 numbers.
            m_strTable.Add(69, "1～63");
            m_strTable.Add(70, "64～99");
            m_strTable.Add(71, "1～31");
            m_strTable.Add(72, "32～63");
            m_strTable.Add(73, "64～95");
            m_strTable.Add(74, "96～99");
            m_strTable.Add(75, "1～15");
            m_strTable.Add(76, "16～31");
            m_strTable.Add(77, "32～47");
            m_strTable.Add(78, "48～63");
            m_strTable.Add(79, "64～79");
            m_strTable.Add(80, "80～95");
            m_strTable.Add(81, "96～99");
            m_strTable.Add(82, "1～7");
            m_strTable.Add(83, "8～15");
            m_strTable.Add(84, "16～23");
            m_strTable.Add(85, "24～31");
            m_strTable.Add(86, "32～39");
            m_strTable.Add(87, "40～47");
            m_strTable.Add(88, "48～55");
            m_strTable.Add(89, "56～63");
            m_strTable.Add(90, "64～71");
            m_strTable.Add(91, "72～79");
            m_strTable.Add(92, "80～87");
            m_strTable.Add(93, "88～95");
            m_strTable.Add(94, "96～99");
            m_strTable.Add(95, "1～3");
            m_strTable.Add(96, "4～7");
            m_strTable.Add(97, "8～11");
            m_strTable.Add(98, "12～15");
            m_strTable.Add(99, "16～19");
            m_strTable.Add(100, "20～23");
            m_strTable.Add(101, "24～27");
            m_strTable.Add(102, "28～31");
            m_strTable.Add(103, "32～35");
            m_strTable.Add(104, "36～39");
            m_strTable.Add(105, "40～43");
            m_strTable.Add(106, "44～47");
            m_strTable.Add(107, "48～51");
            m_strTable.Add(108, "52～55");
            m_strTable.Add(109, "56～59");
            m_strTable.Add(110, "60～63");
            m_strTable.Add(111, "64～67");
            m_strTable.Add(112, "68～71");
            m_strTable.Add(113, "72～75");
            m_strTable.Add(114, "76～79");
            m_strTable.Add(115, "80～83");
            m_strTable.Add(116, "84～87");
            m_strTable.Add(117, "88～91");
            m_strTable.Add(118, "92～95");
            m_strTable.Add(119, "96～99");
            // Ids 120 to 146 hold identical values in both sets, so they do not depend on culture.
            // They come back as text, and any numeric or hex parsing is left to the caller.
            m_strTable.Add(120, "0");
            m_strTable.Add(121, "0");
            m_strTable.Add(122, "E48A");
            m_strTable.Add(123, "87A3");
            m_strTable.Add(124, "D25A");
            m_strTable.Add(125, "7C1C");
            m_strTable.Add(126, "101E");
            m_strTable.Add(127, "8165");
            m_strTable.Add(128, "E15B");
            m_strTable.Add(129, "7F61");
            m_strTable.Add(130, "0");
            m_strTable.Add(132, "0");
            m_strTable.Add(133, "02");
            m_strTable.Add(134, "03");
            m_strTable.Add(135, "0");
            m_strTable.Add(136, "04");
            m_strTable.Add(137, "05");
            m_strTable.Add(138, "0");
            // Id 131 is added after 138; here too, insertion order has no effect.
            m_strTable.Add(131, "4");
            m_strTable.Add(139, "0");
            m_strTable.Add(140, "1");
            m_strTable.Add(141, "1");
            m_strTable.Add(142, "2");
            m_strTable.Add(143, "FFFF");
            m_strTable.Add(144, "0");
            m_strTable.Add(145, "2");
            // Id 146 is a file name rather than display text, and because it is the same in both
            // sets the name does not change with the language.
            m_strTable.Add(146, "config.xml");
            m_strTable.Add(147, "設定対象：");
            m_strTable.Add(148, "無線化ユニット");
            m_strTable.Add(149, "接続");
            m_strTable.Add(150, "接続・読込");
            m_strTable.Add(151, "選択");
            m_strTable.Add(152, "工場出荷設定");
            m_strTable.Add(153, "設定");
            m_strTable.Add(154, "元に戻す");
            m_strTable.Add(155, "終了");
            m_strTable.Add(156, "通信設定");
            m_strTable.Add(157, "8ビット");
            m_strTable.Add(158, "7ビット");
            m_strTable.Add(159, "なし");
            m_strTable.Add(160, "奇数");
            m_strTable.Add(161, "偶数");
            m_strTable.Add(162, "1ビット");
            m_strTable.Add(163, "2ビット");
            m_strTable.Add(164, "RS485");
            m_strTable.Add(165, "USB");
            m_strTable.Add(166, "Xon/off");
            m_strTable.Add(167, "ハードウェア");
            m_strTable.Add(168, "デフォルト設定");
            m_strTable.Add(169, "ボーレート：");
            m_strTable.Add(170, "データビット：");
            m_strTable.Add(171, "パリティ：");
            m_strTable.Add(172, "ストップビット：");
            m_strTable.Add(173, "入出力I/F:");
            m_strTable.Add(174, "フロー制御：");
            m_strTable.Add(175, "無線設定");
            m_strTable.Add(176, "ノード設定");
            m_strTable.Add(177, "ノードIDオフセット(10進)：");
            m_strTable.Add(178, "パラメータ自動設定");
            m_strTable.Add(179, "拡張無線グループ");
            m_strTable.Add(180, "セキュリティ");
            m_strTable.Add(181, "AES128暗号化");
            m_strTable.Add(182, "セキュリティ(SPPオリジナル)");
            m_strTable.Add(183, "暗号化キー(16進)：");
            m_strTable.Add(184, "プロトコル設定");
            m_strTable.Add(185, "プリセット：");
            m_strTable.Add(186, "ModbusRTU");
            m_strTable.Add(187, "ModbusASCII");
            m_strTable.Add(188, "透過通信");
            m_strTable.Add(189, "整合性チェックコード");
            m_strTable.Add(190, "オフセット：");
            m_strTable.Add(191, "スタートコードを含める");
            m_strTable.Add(192, "10進ASCII");
            m_strTable.Add(193, "16進ASCII");
            m_strTable.Add(194, "LEバイナリ");
            m_strTable.Add(195, "BEバイナリ");
            m_strTable.Add(196, "チェック方式：");
            m_strTable.Add(197, "エンドコードからの");
            m_strTable.Add(198, "長さ：");
            m_strTable.Add(199, "形式：");
            m_strTable.Add(200, "送信先アドレス");
            m_strTable.Add(201, "先頭からのオフセット：");
            m_strTable.Add(202, "パケット構造");
            m_strTable.Add(203, "パケットの終端を");
            m_strTable.Add(204, "で判別する");
            m_strTable.Add(205, "特定マーカ");
            m_strTable.Add(206, "サイレントインターバル");
            m_strTable.Add(207, "サイレントインターバル文字数 (10進)：");
            m_strTable.Add(208, "スタートコード(16進)：");
            m_strTable.Add(209, "エンドコード(16進)：");
            m_strTable.Add(210, "エンドコードからパケット");
            m_strTable.Add(211, "終端までのオフセット：");
            m_strTable.Add(212, "送信先アドレスを");
            m_strTable.Add(213, "する");
            m_strTable.Add(214, "ブロードキャストに");
            m_strTable.Add(215, "パケット内から解析");
            m_strTable.Add(216, "固定に");
            m_strTable.Add(217, "第1フォーマット：");
            m_strTable.Add(218, "第2フォーマット：");
            m_strTable.Add(219, "ブロードキャストアドレス（16進）：");
            m_strTable.Add(220, "あて先を指定せずブロードキャストする");
            m_strTable.Add(221, "あて先をノードID 1にする");
            m_strTable.Add(222, "バインド方式設定：");
            m_strTable.Add(223, "グループ");
            m_strTable.Add(224, "個別");
            m_strTable.Add(225, "端末機器番号 ：");
            m_strTable.Add(226, "クリア");
            m_strTable.Add(227, "バインド設定");
            m_strTable.Add(228, "2グループ(64台ずつ)");
            m_strTable.Add(229, "4グループ(32台ずつ)");
            m_strTable.Add(230, "7グループ(16台ずつ)");
            m_strTable.Add(231, "13グループ(8台ずつ)");
            m_strTable.Add(232, "25グループ(4台ずつ)");
            m_strTable.Add(233, "無線ID");
            m_strTable.Add(234, "端末機器番号");
            m_strTable.Add(235, "グループ数：");
            m_strTable.Add(236, "ファイルを選択");
            m_strTable.Add(237, "選択");
            // Pipe-separated description|pattern pairs in the layout of the WinForms
            // FileDialog.Filter property. Two pairs need exactly three pipes, and an uneven
            // pairing makes that property throw ArgumentException if the text is assigned to it.
            m_strTable.Add(238, "exeファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*");
            m_strTable.Add(239, "本ｿﾌﾄについて");
            m_strTable.Add(240, "設定対象：\u3000無線化ユニット");
            m_strTable.Add(241, "ファームウェア");
            m_strTable.Add(242, "neoMOTEモデム設定ツールについて");
            m_strTable.Add(243, "設定が反映されていません。変更した内容が失われます。よろしいですか？");
            m_strTable.Add(244, "neoMOTEモデム設定ツール");
            m_strTable.Add(245, "変更を破棄して終了");
            m_strTable.Add(246, "終了しない");
            m_strTable.Add(247, "ファイル");
            m_strTable.Add(248, "設定ファイルを開く(O)");
            m_strTable.Add(249, "設定ファイルを保存する(S)");
            m_strTable.Add(250, "設定ツールを閉じる(X)");
            m_strTable.Add(251, "編集");
            // The letters in parentheses in ids 248 to 258 are plain characters. The text has no &
            // marker, so a WinForms control showing it draws no access-key underline from them.
            m_strTable.Add(252, "元に戻す(B)");
            m_strTable.Add(253, "接続(C)");
            m_strTable.Add(254, "接続・読込(R)");
            m_strTable.Add(255, "設定(Y)");
            m_strTable.Add(256, "工場出荷設定(W)");
            m_strTable.Add(257, "ヘルプ");
            m_strTable.Add(258, "バージョン情報(A)");
        }

        /// <summary>
        /// English set, used for every culture other than ja-JP. It lacks ids 2, 4 to 6, 18 to 36,
        /// 65 and 244, so getString(2), for example, returns the empty string here while the
        /// Japanese set returns text.
        /// </summary>
        private void initFor_en_US()
        {
            m_strTable.Add(0, "");
            m_strTable.Add(1, "RS485 Wireless Units Config Tool");
            m_strTable.Add(3, "5.2.1");
            m_strTable.Add(7, "Connected");
            m_strTable.Add(8, "Connecting...");
            m_strTable.Add(9, "Disconnected");
            m_strTable.Add(10, "Writing...");
            m_strTable.Add(11, "Completed");
            m_strTable.Add(12, "Connected");
            m_strTable.Add(13, "All Clear OK or Cancel?");
            m_strTable.Add(14, "This software does not launch in multiples.");
            m_strTable.Add(15, "For the Offset of NodeId, input a numeric between 0 and 9999.");
            m_strTable.Add(17, "Encrypt Key should be a Hex value.");
            m_strTable.Add(38, "For the number of Silent Interval character, input a numeric between 0 and 99.");
            m_strTable.Add(40, "Start Code should be a Hex value, a different value from End Code.");
            m_strTable.Add(41, "End Code should be a Hex value, a different value from Start Code.");
            m_strTable.Add(42, "For the Offset from End Code to Packet End, input a numeric between 0 and 9.");
            m_strTable.Add(47, "For the Offset from the Packet Start to transmit address, input a numeric between 1 and 99.");
            m_strTable.Add(48, "For the length of the Transmit Address, input a numeric between 0 and 6.");
            m_strTable.Add(43, "Start Code should be a Hex value, a different value from End Code.");
            m_strTable.Add(44, "End Code should be a Hex value, a different value from Start Code.");
            m_strTable.Add(45, "For the Offset from End Code to Packet End, input a numeric between 0 and 9.");
            m_strTable.Add(49, "For the Offset from the Packet Start to transmit address, input a numeric between 1 and 99.");
            m_strTable.Add(50, "For the length of the Transmit Address, input a numeric between 0 and 6.");
            m_strTable.Add(51, "For the Broadcast Address, input a numeric between 0 and ffff.");
            m_strTable.Add(52, "Offset of verification code from endcode should be between -99 and 99");
            m_strTable.Add(53, "The length of verification code should be between 1 and 4 (numerics only).");
            m_strTable.Add(54, "For the RF Modem ID, input a numeric between 1 and 99.");
            m_strTable.Add(55, "File type of the config file does not match. Launching in default....");
            m_strTable.Add(56, "Failed to overwrite the firmware. Check the file status.");
            // \n puts a line break inside the message. In this set ids 57 and 58 carry identical
            // text, while in the Japanese set they differ.
            m_strTable.Add(57, "Either the modem is not connected, or com parameter is unmatched. \nCheck the physical connection and parameters.");
            m_strTable.Add(58, "Either the modem is not connected, or com parameter is unmatched. \nCheck the physical connection and parameters.");
            m_strTable.Add(59, "File type does not seem to match. Select the firmware for RF modem.");
            m_strTable.Add(60, "File type does not seem to match. Select the config file for RF modem.");
            m_strTable.Add(61, "Does not seem to be a firmware for RF modem, or the version is mismatched.");
            m_strTable.Add(62, "The RF modem version is not compatible with this Config Tool. ");
            m_strTable.Add(63, "The connected RS485 wireless unit does not support the communication speed of 76800bps.");
            m_strTable.Add(66, "Data Bit 7, Non Parity the setting are not supported.");
            m_strTable.Add(64, "A configuration file of a different format was loaded.");
            m_strTable.Add(67, "backing up to factory shipment OK or Cancel?");
            m_strTable.Add(68, "Not Used");
            // Same block layout and ids as the Japanese range labels, with "to" in place of the
            // full-width tilde.
            m_strTable.Add(69, "1 to 63");
            m_strTable.Add(70, "64 to 99");
            m_strTable.Add(71, "1 to 31");
            m_strTable.Add(72, "32 to 63");
            m_strTable.Add(73, "64 to 95");
            m_strTable.Add(74, "96 to 99");
            m_strTable.Add(75, "1 to 15");
            m_strTable.Add(76, "16 to 31");
            m_strTable.Add(77, "32 to 47");
            m_strTable.Add(78, "48 to 63");
            m_strTable.Add(79, "64 to 79");
            m_strTable.Add(80, "80 to 95");
            m_strTable.Add(81, "96 to 99");
            m_strTable.Add(82, "1 to 7");
            m_strTable.Add(83, "8 to 15");
            m_strTable.Add(84, "16 to 23");
            m_strTable.Add(85, "24 to 31");
            m_strTable.Add(86, "32 to 39");
            m_strTable.Add(87, "40 to 47");
            m_strTable.Add(88, "48 to 55");
            m_strTable.Add(89, "56 to 63");
            m_strTable.Add(90, "64 to 71");
            m_strTable.Add(91, "72 to 79");
            m_strTable.Add(92, "80 to 87");
            m_strTable.Add(93, "88 to 95");
            m_strTable.Add(94, "96 to 99");
            m_strTable.Add(95, "1 to 3");
            m_strTable.Add(96, "4 to 7");
            m_strTable.Add(97, "8 to 11");
            m_strTable.Add(98, "12 to 15");
            m_strTable.Add(99, "16 to 19");
            m_strTable.Add(100, "20 to 23");
            m_strTable.Add(101, "24 to 27");
            m_strTable.Add(102, "28 to 31");
            m_strTable.Add(103, "32 to 35");
            m_strTable.Add(104, "36 to 39");
            m_strTable.Add(105, "40 to 43");
            m_strTable.Add(106, "44 to 47");
            m_strTable.Add(107, "48 to 51");
            m_strTable.Add(108, "52 to 55");
            m_strTable.Add(109, "56 to 59");
            m_strTable.Add(110, "60 to 63");
            m_strTable.Add(111, "64 to 67");
            m_strTable.Add(112, "68 to 71");
            m_strTable.Add(113, "72 to 75");
            m_strTable.Add(114, "76 to 79");
            m_strTable.Add(115, "80 to 83");
            m_strTable.Add(116, "84 to 87");
            m_strTable.Add(117, "88 to 91");
            m_strTable.Add(118, "92 to 95");
            m_strTable.Add(119, "96 to 99");
            // Same culture-independent values as ids 120 to 146 in the Japanese set, entered in
            // the same order, with 131 again placed after 138.
            m_strTable.Add(120, "0");
            m_strTable.Add(121, "0");
            m_strTable.Add(122, "E48A");
            m_strTable.Add(123, "87A3");
            m_strTable.Add(124, "D25A");
            m_strTable.Add(125, "7C1C");
            m_strTable.Add(126, "101E");
            m_strTable.Add(127, "8165");
            m_strTable.Add(128, "E15B");
            m_strTable.Add(129, "7F61");
            m_strTable.Add(130, "0");
            m_strTable.Add(132, "0");
            m_strTable.Add(133, "02");
            m_strTable.Add(134, "03");
            m_strTable.Add(135, "0");
            m_strTable.Add(136, "04");
            m_strTable.Add(137, "05");
            m_strTable.Add(138, "0");
            m_strTable.Add(131, "4");
            m_strTable.Add(139, "0");
            m_strTable.Add(140, "1");
            m_strTable.Add(141, "1");
            m_strTable.Add(142, "2");
            m_strTable.Add(143, "FFFF");
            m_strTable.Add(144, "0");
            m_strTable.Add(145, "2");
            m_strTable.Add(146, "config.xml");
            m_strTable.Add(147, "Config Target");
            m_strTable.Add(148, "RF Modem");
            m_strTable.Add(149, "Connect");
            m_strTable.Add(150, "Get Values");
            m_strTable.Add(151, "Select");
            m_strTable.Add(152, "Factory Shipment");
            m_strTable.Add(153, "Set");
            m_strTable.Add(154, "Revert");
            m_strTable.Add(155, "Quit");
            m_strTable.Add(156, "Com Parameters");
            // Ids 157, 158, 162 and 163 are bare digits here, while the Japanese set adds a unit
            // word after each number.
            m_strTable.Add(157, "8");
            m_strTable.Add(158, "7");
            m_strTable.Add(159, "None");
            m_strTable.Add(160, "Odd");
            m_strTable.Add(161, "Even");
            m_strTable.Add(162, "1");
            m_strTable.Add(163, "2");
            m_strTable.Add(164, "RS485");
            m_strTable.Add(165, "USB");
            m_strTable.Add(166, "Xon/off");
            m_strTable.Add(167, "Hardware");
            m_strTable.Add(168, "Set Default");
            m_strTable.Add(169, "Baud Rate:");
            m_strTable.Add(170, "Data Bits:");
            m_strTable.Add(171, "Parity:");
            m_strTable.Add(172, "Stop Bits:");
            m_strTable.Add(173, "Interface:");
            m_strTable.Add(174, "Flow Control:");
            m_strTable.Add(175, "Wireless");
            m_strTable.Add(176, "Nodeinfo");
            m_strTable.Add(177, "NodeId Offset(Dec)：");
            m_strTable.Add(178, "AutoParamSync");
            m_strTable.Add(179, "Extended Group");
            m_strTable.Add(180, "Security");
            m_strTable.Add(181, "AES128 Encryption");
            m_strTable.Add(182, "Security(SPP original)");
            m_strTable.Add(183, "EncryptKey(Hex)：");
            m_strTable.Add(184, "Protocol");
            // The leading spaces are part of the stored text, so they appear wherever the label is
            // shown; the same applies to ids 207, 217, 218 and 219.
            m_strTable.Add(185, "    preset:");
            m_strTable.Add(186, "ModbusRTU");
            m_strTable.Add(187, "ModbusASCII");
            m_strTable.Add(188, "Transparent");
            m_strTable.Add(189, "Verification Code");
            m_strTable.Add(190, "Offset:");
            m_strTable.Add(191, "Includes Start Code");
            m_strTable.Add(192, "ASCII(Dec)");
            m_strTable.Add(193, "ASCII(Hex)");
            m_strTable.Add(194, "LE Binary");
            m_strTable.Add(195, "BE Binary");
            m_strTable.Add(196, "Verification Type:");
            m_strTable.Add(197, "From End Code");
            m_strTable.Add(198, "Length:");
            m_strTable.Add(199, "Format:");
            m_strTable.Add(200, "Transmit Address");
            m_strTable.Add(201, "Offset from Start:");
            m_strTable.Add(202, "Packet Format");
            m_strTable.Add(203, "Packet's Term:");
            // Ids 204 and 213 exist here with empty text, so the lookup succeeds and yields the
            // same empty string a missing id would. In the Japanese set both carry text.
            m_strTable.Add(204, "");
            m_strTable.Add(205, "Marker");
            m_strTable.Add(206, "Silent Interval");
            m_strTable.Add(207, "   Silent Interval Characters (Dec):");
            m_strTable.Add(208, "Start Code(Hex):");
            m_strTable.Add(209, "End Code(Hex):");
            m_strTable.Add(210, "Offset from End Code");
            m_strTable.Add(211, "to Packet End:");
            m_strTable.Add(212, "Transmit Addr:");
            m_strTable.Add(213, "");
            m_strTable.Add(214, "BroadCast");
            m_strTable.Add(215, "Read from Packet");
            m_strTable.Add(216, "fixed");
            m_strTable.Add(217, "    1st Format:");
            m_strTable.Add(218, "    2nd Format:");
            m_strTable.Add(219, "     Broadcast Address(Hex):");
            m_strTable.Add(220, "Broadcast without Transmit Address");
            m_strTable.Add(221, "Unicast to NodeId 1");
            m_strTable.Add(222, "BindType：");
            m_strTable.Add(223, "Group");
            m_strTable.Add(224, "Each");
            m_strTable.Add(225, "Device ID\u3000：");
            m_strTable.Add(226, "Clear");
            m_strTable.Add(227, "Bindings");
            m_strTable.Add(228, "2 Groups (64 devices)");
            m_strTable.Add(229, "4 Groups (32 devices)");
            m_strTable.Add(230, "7 Groups (16 devices)");
            m_strTable.Add(231, "13 Groups (8 devices)");
            m_strTable.Add(232, "25 Groups (4 devices)");
            m_strTable.Add(233, "RFModemID");
            m_strTable.Add(234, "Device ID Range");
            m_strTable.Add(235, "Number of Groups:");
            m_strTable.Add(236, "Select File");
            m_strTable.Add(237, "Select");
            m_strTable.Add(238, "exe files(*.exe)|*.exe|all type of file(*.*)|*.*");
            m_strTable.Add(239, "About");
            m_strTable.Add(240, "Config Target : RF Modem");
            m_strTable.Add(241, "Firmware");
            m_strTable.Add(242, "About RS485 Wireless Units Config Tool");
            // Id 244 has no entry in this set, so under English it reads as empty text.
            m_strTable.Add(243, "Settings have not been saved. OK?");
            m_strTable.Add(245, "Quit without saving.");
            m_strTable.Add(246, "Do not quit.");
            m_strTable.Add(247, "File");
            m_strTable.Add(248, "Open Config File(O)");
            m_strTable.Add(249, "Save Config File(S)");
            m_strTable.Add(250, "Close(X)");
            m_strTable.Add(251, "Edit");
            m_strTable.Add(252, "Revert(B)");
            m_strTable.Add(253, "Connect(C)");
            m_strTable.Add(254, "Connect And Read(R)");
            m_strTable.Add(255, "Set(Y)");
            m_strTable.Add(256, "FactoryShipment(W)");
            m_strTable.Add(257, "Help");
            m_strTable.Add(258, "About Version(A)");
        }

        /// <summary>Ids of the range-list texts 69 to 119 (CmbSort builds its lists from them).</summary>
        public const int STR_ADD69 = 69;
        /// <summary>
        /// Each constant equals its own id, so getString(STR_ADD70) returns the entry added under
        /// key 70, which is "64 to 99" in the English set. If a range label is moved to another
        /// key, the matching constant has to move with it.
        /// </summary>
        public const int STR_ADD70 = 70;
        public const int STR_ADD71 = 71;
        public const int STR_ADD72 = 72;
        public const int STR_ADD73 = 73;
        public const int STR_ADD74 = 74;
        public const int STR_ADD75 = 75;
        public const int STR_ADD76 = 76;
        public const int STR_ADD77 = 77;
        public const int STR_ADD78 = 78;
        public const int STR_ADD79 = 79;
        public const int STR_ADD80 = 80;
        public const int STR_ADD81 = 81;
        public const int STR_ADD82 = 82;
        public const int STR_ADD83 = 83;
        public const int STR_ADD84 = 84;
        public const int STR_ADD85 = 85;
        public const int STR_ADD86 = 86;
        public const int STR_ADD87 = 87;
        public const int STR_ADD88 = 88;
        public const int STR_ADD89 = 89;
        public const int STR_ADD90 = 90;
        public const int STR_ADD91 = 91;
        public const int STR_ADD92 = 92;
        public const int STR_ADD93 = 93;
        public const int STR_ADD94 = 94;
        public const int STR_ADD95 = 95;
        public const int STR_ADD96 = 96;
        public const int STR_ADD97 = 97;
        public const int STR_ADD98 = 98;
        public const int STR_ADD99 = 99;
        public const int STR_ADD100 = 100;
        public const int STR_ADD101 = 101;
        public const int STR_ADD102 = 102;
        public const int STR_ADD103 = 103;
        public const int STR_ADD104 = 104;
        public const int STR_ADD105 = 105;
        public const int STR_ADD106 = 106;
        public const int STR_ADD107 = 107;
        public const int STR_ADD108 = 108;
        public const int STR_ADD109 = 109;
        public const int STR_ADD110 = 110;
        public const int STR_ADD111 = 111;
        public const int STR_ADD112 = 112;
        public const int STR_ADD113 = 113;
        public const int STR_ADD114 = 114;
        public const int STR_ADD115 = 115;
        public const int STR_ADD116 = 116;
        public const int STR_ADD117 = 117;
        public const int STR_ADD118 = 118;
        /// <summary>
        /// STR_ADD119 ends the run at the last range label; no constant is declared for id 68.
        /// </summary>
        public const int STR_ADD119 = 119;

        /// <summary>
        /// Never returns null. A stored id gives its text, and any other id, including a negative
        /// one or one past 258, gives the empty string without raising an exception.
        /// </summary>
        public string getString(int id)
        {
            string ret=null;
            // TryGetValue sets ret to null when the id is missing, which is why the fallback
            // assignment below is needed; the null initializer above is overwritten either way.
            if (!m_strTable.TryGetValue(id, out ret))
            {
                ret = "";
            }
            // Callers cannot tell a missing id from one whose stored text is empty, such as 0 in
            // both sets or 204 and 213 in English.
            return ret;
        }
    }
}
