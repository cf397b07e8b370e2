/*
 * Builds node, protocol and binding configuration objects from the controls on this form, reading
 * each text box with Convert in base 10 or 16 and mapping each combo-box index or check state to
 * an enum value. getBindingConfigConvert assembles a Binding from two helpers: one reads rows of
 * group text boxes and range combo boxes, and the other reads 99 per-unit text boxes. Text that is
 * not a number in the expected base, or is too large for the target type, makes Convert throw, so
 * the caller gets an exception rather than a half-filled object. The unit text-box handlers filter
 * typed characters and color each box using the same "differs from its own unit number" test that
 * decides which per-unit bindings are produced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RfModem.Domain.Common;
using Binding = RfModem.Domain.Common.Binding;

namespace RFModem.Gui
{
    public partial class MainGUI : Form
    {
        /// <summary>
        /// Returns a new Nodeinfo. SoftwareName and SoftwareVersion come from m_app.NodeinfoConfig;
        /// every other field is read from this screen.
        /// </summary>
        private RfModem.Domain.Common.Nodeinfo getNodeinfoConfigConvert()
        {
            RfModem.Domain.Common.Nodeinfo pNodeinfoConfig = new RfModem.Domain.Common.Nodeinfo();
            pNodeinfoConfig.SoftwareName = m_app.NodeinfoConfig.SoftwareName;
            pNodeinfoConfig.SoftwareVersion = m_app.NodeinfoConfig.SoftwareVersion;
            // The offset is parsed as a signed decimal and then cast to uint. In the default
            // unchecked context a negative entry wraps, so "-1" becomes 4294967295.
            pNodeinfoConfig.IdOffset = (uint)Convert.ToInt32(txtNodeIDOffset.Text, 10);

            // Checked is a bool, so exactly one branch of each enable pair runs, and the else-if
            // behaves like a plain else.
            if (chkWhitening.Checked == false) { pNodeinfoConfig.WhiteningEnable = NodeinfoWhiteningEnable.Disable; }
            else if (chkWhitening.Checked) { pNodeinfoConfig.WhiteningEnable = NodeinfoWhiteningEnable.Enable; }

            if (chkAutoParamSync.Checked == false) { pNodeinfoConfig.AutoParamSyncEnable = NodeinfoAutoParamSyncEnable.Disable; }
            else if (chkAutoParamSync.Checked) { pNodeinfoConfig.AutoParamSyncEnable = NodeinfoAutoParamSyncEnable.Enable; }

            if (chkExtendedGroup.Checked == false) { pNodeinfoConfig.ExtendedGroup = NodeinfoExtendedGroup.Disable; }
            else if (chkExtendedGroup.Checked) { pNodeinfoConfig.ExtendedGroup = NodeinfoExtendedGroup.Enable; }

            if (chkAESSecure.Checked == false) { pNodeinfoConfig.AESEncryptEnable = NodeinfoAESEncryptEnable.Disable; }
            else if (chkAESSecure.Checked) { pNodeinfoConfig.AESEncryptEnable = NodeinfoAESEncryptEnable.Enable; }

            // If neither AES radio button is checked, AESEncryptType keeps whatever value the new
            // Nodeinfo was created with.
            if (radAES128.Checked) { pNodeinfoConfig.AESEncryptType = NodeinfoAESEncryptType.AES128; }
            else if (radAES256.Checked) { pNodeinfoConfig.AESEncryptType = NodeinfoAESEncryptType.AES256; }

            // Init and Change are tested first, and Write is the fallback, so Write is chosen
            // whenever neither of the other two radio buttons is checked.
            if (radAESKeyInit.Checked) { pNodeinfoConfig.AESEncryptKeySetting = NodeinfoAESEncryptKeySetting.Init; }
            else if (radAESKeyChange.Checked) { pNodeinfoConfig.AESEncryptKeySetting = NodeinfoAESEncryptKeySetting.Change; }
            else { pNodeinfoConfig.AESEncryptKeySetting = NodeinfoAESEncryptKeySetting.Write; }

            // Each of the sixteen AES key boxes first goes through checkKeyTextInput, which
            // replaces empty text, and is then parsed as hex into 32 bits. For example, "1A2B"
            // gives 0x1A2B = 6699. Text above FFFFFFFF throws OverflowException, and non-hex text
            // throws FormatException.
            pNodeinfoConfig.AESEncryptKey1 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey01.Text), 16);
            pNodeinfoConfig.AESEncryptKey2 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey02.Text), 16);
            pNodeinfoConfig.AESEncryptKey3 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey03.Text), 16);
            pNodeinfoConfig.AESEncryptKey4 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey04.Text), 16);
            pNodeinfoConfig.AESEncryptKey5 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey05.Text), 16);
            pNodeinfoConfig.AESEncryptKey6 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey06.Text), 16);
            pNodeinfoConfig.AESEncryptKey7 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey07.Text), 16);
            pNodeinfoConfig.AESEncryptKey8 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey08.Text), 16);
            pNodeinfoConfig.AESEncryptKey9 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey09.Text), 16);
            pNodeinfoConfig.AESEncryptKey10 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey10.Text), 16);
            pNodeinfoConfig.AESEncryptKey11 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey11.Text), 16);
            pNodeinfoConfig.AESEncryptKey12 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey12.Text), 16);
            pNodeinfoConfig.AESEncryptKey13 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey13.Text), 16);
            pNodeinfoConfig.AESEncryptKey14 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey14.Text), 16);
            pNodeinfoConfig.AESEncryptKey15 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey15.Text), 16);
            pNodeinfoConfig.AESEncryptKey16 = Convert.ToUInt32(checkKeyTextInput(txtEncryptionKey16.Text), 16);

            // EncryptEnable follows the first secure-key check box alone.
            if (chkSecureKey1.Checked == false) { pNodeinfoConfig.EncryptEnable = NodeinfoEncryptEnable.Disable; }
            else if (chkSecureKey1.Checked) { pNodeinfoConfig.EncryptEnable = NodeinfoEncryptEnable.Enable; }

            // These eight key boxes are parsed as hex without going through checkKeyTextInput, so
            // their text reaches Convert.ToUInt32 exactly as typed.
            pNodeinfoConfig.EncryptKey1 = Convert.ToUInt32(txtSecureKey1.Text, 16);
            pNodeinfoConfig.EncryptKey2 = Convert.ToUInt32(txtSecureKey2.Text, 16);
            pNodeinfoConfig.EncryptKey3 = Convert.ToUInt32(txtSecureKey3.Text, 16);
            pNodeinfoConfig.EncryptKey4 = Convert.ToUInt32(txtSecureKey4.Text, 16);
            pNodeinfoConfig.EncryptKey5 = Convert.ToUInt32(txtSecureKey5.Text, 16);
            pNodeinfoConfig.EncryptKey6 = Convert.ToUInt32(txtSecureKey6.Text, 16);
            pNodeinfoConfig.EncryptKey7 = Convert.ToUInt32(txtSecureKey7.Text, 16);
            pNodeinfoConfig.EncryptKey8 = Convert.ToUInt32(txtSecureKey8.Text, 16);

            // The caller receives a new object, and nothing is written back to
            // m_app.NodeinfoConfig here.
            return pNodeinfoConfig;
        }

        /// <summary>
        /// Only the exact empty string is replaced with "0000". Any other text, including spaces,
        /// is returned unchanged and left for the hex parse to accept or reject.
        /// </summary>
        private string checkKeyTextInput(string text)
        {
            string newText = "0000";
            if (text != "")
            {
                newText = text;
            }

            return newText;
        }

        /// <summary>
        /// Returns a new Protocol. Each combo box maps its index to an enum value by position. An
        /// index outside the handled ones, such as -1 when nothing is selected, leaves that
        /// property at the value the new Protocol started with.
        /// </summary>
        private RfModem.Domain.Common.Protocol getProtocolConfigConvert()
        {
            RfModem.Domain.Common.Protocol pProtocolConfig = new RfModem.Domain.Common.Protocol();

            // Packet Through
            if (cmbPType.SelectedIndex == 0) { pProtocolConfig.ThroughMode = ProtocolThrough.Mark; }
            else if (cmbPType.SelectedIndex == 1) { pProtocolConfig.ThroughMode = ProtocolThrough.Time; }

            // Packet
            pProtocolConfig.SilentChar = Convert.ToByte(txtSilentInterval.Text, 10);
            // Start and end codes are hex bytes, while offsets and the silent interval are decimal
            // bytes. For example, "0D" gives 13, and an offset of "256" throws OverflowException
            // because it exceeds byte range.
            pProtocolConfig.PacketStartCode = Convert.ToByte(txtPStartCode.Text, 16);
            pProtocolConfig.PacketEndCode = Convert.ToByte(txtPEndCode.Text, 16);
            pProtocolConfig.PacketOffset = Convert.ToByte(txtPOffset.Text, 10);
            // The second-format packet fields are read whatever the state of chk2ndFormat, so
            // these boxes must hold parseable numbers even when the second format is off.
            pProtocolConfig.PacketStartCode2nd = Convert.ToByte(txtPStartCode2nd.Text, 16);
            pProtocolConfig.PacketEndCode2nd = Convert.ToByte(txtPEndCode2nd.Text, 16);
            pProtocolConfig.PacketOffset2nd = Convert.ToByte(txtPOffset2nd.Text, 10);

            //Number Type
            if (cmbSType.SelectedIndex == 0) { pProtocolConfig.DeviEnable = ProtocolDeviEnable.Disable; }
            else if (cmbSType.SelectedIndex == 1) { pProtocolConfig.DeviEnable = ProtocolDeviEnable.Enable; }
            else if (cmbSType.SelectedIndex == 2) { pProtocolConfig.DeviEnable = ProtocolDeviEnable.Fix; }

            // ID Format2
            if (chk2ndFormat.Checked == false) { pProtocolConfig.Fmt2Enable = ProtocolFmt2Enable.Disable; }
            else if (chk2ndFormat.Checked) { pProtocolConfig.Fmt2Enable = ProtocolFmt2Enable.Enable; }

            //Source
            pProtocolConfig.AddressOffset = Convert.ToByte(txtSOffset.Text, 10);
            // Address offset and length are decimal bytes, limited to 0 through 255.
            pProtocolConfig.AddressLength = Convert.ToByte(txtSLength.Text, 10);
            // Index order 0 to 3 maps to Decimal, Hexadecimal, LittleEndian and BigEndian. The
            // second-format and check-format combo boxes use the same order, so their item lists
            // must be arranged alike.
            if (cmbSForm.SelectedIndex == 0) { pProtocolConfig.AddressFormat = ProtocolFormat.DecimalNumber; }
            else if (cmbSForm.SelectedIndex == 1) { pProtocolConfig.AddressFormat = ProtocolFormat.HexadecimalNumber; }
            else if (cmbSForm.SelectedIndex == 2) { pProtocolConfig.AddressFormat = ProtocolFormat.LittleEndian; }
            else if (cmbSForm.SelectedIndex == 3) { pProtocolConfig.AddressFormat = ProtocolFormat.BigEndian; }

            //Source Format2
            pProtocolConfig.AddressOffset2nd = Convert.ToByte(txtSOffset2nd.Text, 10);
            // The second address format is read unconditionally, just like the second packet
            // format above.
            pProtocolConfig.AddressLength2nd = Convert.ToByte(txtSLength2nd.Text, 10);
            if (cmbSForm2nd.SelectedIndex == 0) { pProtocolConfig.AddressFormat2nd = ProtocolFormat.DecimalNumber; }
            else if (cmbSForm2nd.SelectedIndex == 1) { pProtocolConfig.AddressFormat2nd = ProtocolFormat.HexadecimalNumber; }
            else if (cmbSForm2nd.SelectedIndex == 2) { pProtocolConfig.AddressFormat2nd = ProtocolFormat.LittleEndian; }
            else if (cmbSForm2nd.SelectedIndex == 3) { pProtocolConfig.AddressFormat2nd = ProtocolFormat.BigEndian; }

            // The broadcast address is parsed as hex into 32 bits. For example, "FFFF" gives
            // 65535.
            pProtocolConfig.BcastAddr = Convert.ToUInt32(txtSBcastAddr.Text, 16);

            //Check
            if (cmbCCheck.SelectedIndex == 0)
            {
                // With index 0 (no check), the check text boxes are not read at all. Fixed values
                // are stored instead: offset 0, length 2, hexadecimal format. This means those
                // boxes may hold anything while checking is off.
                pProtocolConfig.CheckMethod = ProtocolMethod.None;
                pProtocolConfig.CheckCode = ProtocolCheckCode.None;
                pProtocolConfig.CheckOffset = 0;
                pProtocolConfig.CheckLength = 2;
                pProtocolConfig.CheckFormat = ProtocolFormat.HexadecimalNumber;
            }
            else
            {
                // Indexes 1 to 3 select Bcc, Crc and Sum. A higher index leaves CheckMethod at its
                // initial value, while the fields below are still read.
                if (cmbCCheck.SelectedIndex == 1) { pProtocolConfig.CheckMethod = ProtocolMethod.Bcc; }
                else if (cmbCCheck.SelectedIndex == 2) { pProtocolConfig.CheckMethod = ProtocolMethod.Crc; }
                else if (cmbCCheck.SelectedIndex == 3) { pProtocolConfig.CheckMethod = ProtocolMethod.Sum; }

                // A ticked start-code box sets CheckCode to StartCode; an unticked one sets it to
                // None.
                if (chkCStartCode.Checked == false) { pProtocolConfig.CheckCode = ProtocolCheckCode.None; }
                else { pProtocolConfig.CheckCode = ProtocolCheckCode.StartCode; }

                // CheckOffset is parsed as Int32, unlike the byte offsets above, so it accepts
                // values above 255 and negative numbers. CheckLength stays within byte range.
                pProtocolConfig.CheckOffset = Convert.ToInt32(txtCOffset.Text, 10);
                pProtocolConfig.CheckLength = Convert.ToByte(txtCLength.Text, 10);

                // Same four-way format mapping as the address combo boxes.
                if (cmbCForm.SelectedIndex == 0) { pProtocolConfig.CheckFormat = ProtocolFormat.DecimalNumber; }
                else if (cmbCForm.SelectedIndex == 1) { pProtocolConfig.CheckFormat = ProtocolFormat.HexadecimalNumber; }
                else if (cmbCForm.SelectedIndex == 2) { pProtocolConfig.CheckFormat = ProtocolFormat.LittleEndian; }
                else if (cmbCForm.SelectedIndex == 3) { pProtocolConfig.CheckFormat = ProtocolFormat.BigEndian; }
            }

            // All fields read above end up in one new Protocol instance.
            return pProtocolConfig;
        }

        /// <summary>
        /// Returns a Binding holding both the group list and the per-unit list, whichever BindType
        /// is chosen. Both helpers always run, so every box they read must parse.
        /// </summary>
        private Binding getBindingConfigConvert()
        {
            Binding pBindingConfig = new Binding();

            // Modem Type
            if (cmbBindType.SelectedIndex == 0) { pBindingConfig.BindType = BindingType.Group; }
            else if (cmbBindType.SelectedIndex == 1) { pBindingConfig.BindType = BindingType.Each; }

            // Group Binding Configeration
            pBindingConfig.Groups = getBindingGroupConfigConvert();

            // each Binding Configeration
            pBindingConfig.Eachs = getBindingEachConfigConvert();

            // The Binding goes back to the caller with Groups and Eachs filled by the helpers
            // below.
            return pBindingConfig;
        }

        /// <summary>
        /// Builds the group list from rows of ID text boxes paired with range combo boxes. The
        /// number of rows read and the mode passed to m_select.getRangeConvert both depend on the
        /// cmbGroup selection.
        /// </summary>
        private List<BindingGroup> getBindingGroupConfigConvert()
        {
            // Parallel arrays: row i uses pIdList[i] for the group ID and pRangeList[i] for its
            // range. The order of both arrays must match the screen layout.
            TextBox[] pIdList ={ txtModemID1, txtModemID2, txtModemID3, txtModemID4, txtModemID5,
                                 txtModemID6, txtModemID7, txtModemID8, txtModemID9, txtModemID10,
                                 txtModemID11, txtModemID12, txtModemID13, txtModemID14, txtModemID15, 
                                 txtModemID16, txtModemID17, txtModemID18, txtModemID19, txtModemID20,
                                 txtModemID21, txtModemID22, txtModemID23, txtModemID24, txtModemID25 };
            ComboBox[] pRangeList = { cmbNumRange1, cmbNumRange2, cmbNumRange3, cmbNumRange4, cmbNumRange5,
                                      cmbNumRange6, cmbNumRange7, cmbNumRange8, cmbNumRange9, cmbNumRange10,
                                      cmbNumRange11, cmbNumRange12, cmbNumRange13, cmbNumRange14, cmbNumRange15, 
                                      cmbNumRange16, cmbNumRange17, cmbNumRange18, cmbNumRange19, cmbNumRange20,
                                      cmbNumRange21, cmbNumRange22, cmbNumRange23, cmbNumRange24, cmbNumRange25 };
            // Rows are appended in row order. Skipped rows leave no gap, so list positions need
            // not match row numbers.
            List<BindingGroup> pBindingGroupConfig = new List<BindingGroup>();
            BindingGroup pBindingGroup = new BindingGroup();

            // Protocol Group
            switch (cmbGroup.SelectedIndex - 1)
            {
                // The switch value is SelectedIndex minus one, so combo index 1 lands here, index
                // 2 lands on Group 128, and so on up to index 5 for Group 25. Index 0, or no
                // selection (-1), goes to default and yields an empty list. This case reads the
                // first 2 rows with range mode 1.
                case 0: // Group 256
                    {
                        for (int ID = 0; ID < 2; ++ID)
                        {
                            // An empty ID box skips its row before its range combo box is
                            // consulted.
                            string sValue = pIdList[ID].Text;

                            // Null Check.
                            if (sValue == "") { continue; }

                            // Group Setting.
                            pBindingGroup.Id = Convert.ToByte(sValue, 10);
                            // The ID is parsed as a decimal byte, so "300" throws
                            // OverflowException.
                            pBindingGroup.Mask = BindingIdMaskType.Num256G;

                            // Number
                            string _numText = pRangeList[ID].SelectedItem.ToString();
                            // The selected range text is converted with mode 1. If a row has ID
                            // text but no selected range item, SelectedItem is null and the
                            // ToString call throws NullReferenceException.
                            pBindingGroup.Key = m_select.getRangeConvert(_numText, 1);
                            // A converted key of 0xff marks a range the converter rejected, and
                            // the row is left out.
                            if (pBindingGroup.Key == 0xff) { continue; }

                            pBindingGroupConfig.Add(pBindingGroup);
                        }
                    } break;
                // Combo index 2 lands here: the first 4 rows are read with range mode 2.
                case 1: // Group 128
                    {
                        for (int ID = 0; ID < 4; ++ID)
                        {
                            String sValue = pIdList[ID].Text;

                            // Null Check.
                            if (sValue == "") { continue; }

                            // Group Setting.
                            pBindingGroup.Id = Convert.ToByte(sValue, 10);
                            // Mask value for this group size; the ID parse is the same decimal
                            // byte rule as above.
                            pBindingGroup.Mask = BindingIdMaskType.Num128G;

                            // Number
                            String _numText = pRangeList[ID].SelectedItem.ToString();
                            // Mode 2 is passed, and 0xff again drops the row.
                            pBindingGroup.Key = m_select.getRangeConvert(_numText, 2);
                            if (pBindingGroup.Key == 0xff) { continue; }

                            pBindingGroupConfig.Add(pBindingGroup);
                        }
                    } break;
                // Combo index 3 lands here: the first 7 rows are read with range mode 3.
                case 2: // Group 64
                    {
                        for (int ID = 0; ID < 7; ++ID)
                        {
                            String sValue = pIdList[ID].Text;

                            // Null Check.
                            if (sValue == "") { continue; }

                            // Group Setting.
                            pBindingGroup.Id = Convert.ToByte(sValue, 10);
                            pBindingGroup.Mask = BindingIdMaskType.Num64G;

                            // Number
                            String _numText = pRangeList[ID].SelectedItem.ToString();
                            // Mode 3 is passed; the skip rules for empty ID and 0xff key are
                            // unchanged.
                            pBindingGroup.Key = m_select.getRangeConvert(_numText, 3);
                            if (pBindingGroup.Key == 0xff) { continue; }

                            pBindingGroupConfig.Add(pBindingGroup);
                        }
                    } break;
                // Combo index 4 lands here: the first 13 rows are read with range mode 4.
                case 3: // Group 32
                    {
                        for (int ID = 0; ID < 13; ++ID)
                        {
                            String sValue = pIdList[ID].Text;

                            // Null Check.
                            if (sValue == "") { continue; }

                            // Group Setting.
                            pBindingGroup.Id = Convert.ToByte(sValue, 10);
                            pBindingGroup.Mask = BindingIdMaskType.Num32G;

                            // Number
                            String _numText = pRangeList[ID].SelectedItem.ToString();
                            // Mode 4 is passed; rows with empty ID text or a 0xff key are omitted.
                            pBindingGroup.Key = m_select.getRangeConvert(_numText, 4);
                            if (pBindingGroup.Key == 0xff) { continue; }

                            pBindingGroupConfig.Add(pBindingGroup);
                        }
                    } break;
                // Combo index 5 lands here: all 25 rows are read with range mode 5.
                case 4: // Group 25
                    {
                        for (int ID = 0; ID < 25; ++ID)
                        {
                            String sValue = pIdList[ID].Text;

                            // Null Check.
                            if (sValue == "") { continue; }

                            // Group Setting.
                            pBindingGroup.Id = Convert.ToByte(sValue, 10);
                            pBindingGroup.Mask = BindingIdMaskType.Num25G;

                            // Number
                            String _numText = pRangeList[ID].SelectedItem.ToString();
                            // Mode 5 is passed; a 0xff result skips the row just as in the smaller
                            // groups.
                            pBindingGroup.Key = m_select.getRangeConvert(_numText, 5);

                            if (pBindingGroup.Key == 0xff) { continue; }

                            pBindingGroupConfig.Add(pBindingGroup);
                        }
                    } break;
                // Any other switch value adds nothing, so the returned list is empty.
                default:
                    break;
            }

            // Contains one entry per row that had ID text and a range the converter accepted.
            return pBindingGroupConfig;
        }

        /// <summary>
        /// Builds per-unit bindings from 99 text boxes. A binding is produced only for a box whose
        /// number differs from its own position, so an untouched box showing its own unit number
        /// adds nothing.
        /// </summary>
        private List<BindingEach> getBindingEachConfigConvert()
        {
            // Array position i is unit i+1, so txtUnit01 is unit 1 and txtUnit99 is unit 99.
            TextBox[] pIdList ={ txtUnit01, txtUnit02, txtUnit03, txtUnit04, txtUnit05,
                                 txtUnit06, txtUnit07, txtUnit08, txtUnit09, txtUnit10,
                                 txtUnit11, txtUnit12, txtUnit13, txtUnit14, txtUnit15, 
                                 txtUnit16, txtUnit17, txtUnit18, txtUnit19, txtUnit20,
                                 txtUnit21, txtUnit22, txtUnit23, txtUnit24, txtUnit25,
                                 txtUnit26, txtUnit27, txtUnit28, txtUnit29, txtUnit30,
                                 txtUnit31, txtUnit32, txtUnit33, txtUnit34, txtUnit35,
                                 txtUnit36, txtUnit37, txtUnit38, txtUnit39, txtUnit40,
                                 txtUnit41, txtUnit42, txtUnit43, txtUnit44, txtUnit45,
                                 txtUnit46, txtUnit47, txtUnit48, txtUnit49, txtUnit50,
                                 txtUnit51, txtUnit52, txtUnit53, txtUnit54, txtUnit55,
                                 txtUnit56, txtUnit57, txtUnit58, txtUnit59, txtUnit60,
                                 txtUnit61, txtUnit62, txtUnit63, txtUnit64, txtUnit65,
                                 txtUnit66, txtUnit67, txtUnit68, txtUnit69, txtUnit70,
                                 txtUnit71, txtUnit72, txtUnit73, txtUnit74, txtUnit75,
                                 txtUnit76, txtUnit77, txtUnit78, txtUnit79, txtUnit80,
                                 txtUnit81, txtUnit82, txtUnit83, txtUnit84, txtUnit85,
                                 txtUnit86, txtUnit87, txtUnit88, txtUnit89, txtUnit90,
                                 txtUnit91, txtUnit92, txtUnit93, txtUnit94, txtUnit95,
                                 txtUnit96, txtUnit97, txtUnit98, txtUnit99 };
            List<BindingEach> pBindingEachConfig = new List<BindingEach>();
            BindingEach pBindingEach = new BindingEach();

            // Every one of the 99 boxes is visited in unit order, so the output list is sorted by
            // UnitId.
            for (int ID = 0; ID < pIdList.Length; ++ID)
            {
                // The text is parsed as Int16 for the comparison and as a byte for storage. "005"
                // equals 5 and is skipped for unit 5, while "300" passes the comparison and then
                // throws OverflowException in Convert.ToByte.
                String sValue = pIdList[ID].Text;			// TargetID

                // Chech Null Value
                if (sValue != "" && Convert.ToInt16(sValue, 10) != (ID + 1))
                {
                    // Example: txtUnit05 holding "12" gives NodeId 12 and UnitId 5; txtUnit05
                    // holding "5" is skipped as the unit's own number.
                    pBindingEach.NodeId = Convert.ToByte(sValue, 10);
                    pBindingEach.UnitId = (byte)(ID + 1);
                    pBindingEachConfig.Add(pBindingEach);
                }
            } // End of For

            // An empty list means every box was blank or held its own unit number.
            return pBindingEachConfig;
        }

        #region CheckTextBox
        /// <summary>
        /// The unit handlers below follow one pattern: filter the text to decimal digits via
        /// m_check.checkTextBox, then color the box. Each handler passes its own box and a
        /// per-handler number, 64 through 73 across units 1 to 10.
        /// </summary>
        private void txtUnit01_ModifiedChanged(object sender, EventArgs e)
        {
            // sender is only used for filtering when it is a TextBox. The coloring below runs even
            // when the cast yields null.
            TextBox text = sender as TextBox;
            if (text != null)
            {
                // The allowed set is the ten decimal digits, so signs and hex letters are filtered
                // out.
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit01, text, pCheck, 64);
            }

            // The test is an exact text match with the unit's own number, the counterpart of the
            // numeric test in getBindingEachConfigConvert. Empty text also turns the box green.
            if (this.txtUnit01.Text != "1")
            {
                // Green marks a box whose text is not exactly its own unit number.
                this.txtUnit01.BackColor = Color.PaleGreen;
            }
            else
            {
                // White marks a box holding its own unit number, which produces no binding.
                this.txtUnit01.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 2 follows the same pattern: digits only, number 65, and white only for the exact
        /// text "2".
        /// </summary>
        private void txtUnit02_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit02, text, pCheck, 65);
            }

            // Any text other than "2", including empty text, turns the box green.
            if (this.txtUnit02.Text != "2")
            {
                this.txtUnit02.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit02.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 3: digits only, number 66, and white only for the exact text "3".
        /// </summary>
        private void txtUnit03_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit03, text, pCheck, 66);
            }

            if (this.txtUnit03.Text != "3")
            {
                this.txtUnit03.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit03.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 4: digits only, number 67, and white only for the exact text "4".
        /// </summary>
        private void txtUnit04_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit04, text, pCheck, 67);
            }

            if (this.txtUnit04.Text != "4")
            {
                this.txtUnit04.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit04.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 5: digits only, number 68, and white only for the exact text "5". For example, "12"
        /// shows green, and getBindingEachConfigConvert turns it into NodeId 12 and UnitId 5.
        /// </summary>
        private void txtUnit05_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit05, text, pCheck, 68);
            }

            if (this.txtUnit05.Text != "5")
            {
                this.txtUnit05.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit05.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 6: digits only, number 69, and white only for the exact text "6".
        /// </summary>
        private void txtUnit06_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit06, text, pCheck, 69);
            }

            if (this.txtUnit06.Text != "6")
            {
                this.txtUnit06.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit06.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 7: digits only, number 70, and white only for the exact text "7".
        /// </summary>
        private void txtUnit07_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit07, text, pCheck, 70);
            }

            if (this.txtUnit07.Text != "7")
            {
                this.txtUnit07.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit07.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 8: digits only, number 71, and white only for the exact text "8".
        /// </summary>
        private void txtUnit08_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit08, text, pCheck, 71);
            }

            if (this.txtUnit08.Text != "8")
            {
                this.txtUnit08.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit08.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 9: digits only, number 72, and white only for the exact text "9".
        /// </summary>
        private void txtUnit09_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit09, text, pCheck, 72);
            }

            if (this.txtUnit09.Text != "9")
            {
                this.txtUnit09.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit09.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Unit 10: digits only, number 73. This is the first unit whose own number has two
        /// characters, so the white state needs the exact text "10".
        /// </summary>
        private void txtUnit10_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit10, text, pCheck, 73);
            }

            // "1" or "010" is not the exact text "10", so either one shows green here.
            if (this.txtUnit10.Text != "10")
            {
                this.txtUnit10.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit10.BackColor = Color.White;
            }
        }
        #endregion CheckTextBox
    }
}
