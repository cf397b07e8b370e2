/*
 * Checks text typed into the node, protocol and bind boxes as each box's modified state changes.
 * Every handler chooses the characters its box may hold (decimal digits, hex digits in either
 * case, or decimal with a minus sign) and passes the field, the sender, that set and the box's
 * slot to m_check.checkTextBox, which does the checking. The handlers keep no state of their own;
 * m_check is all they share. The unit handlers also tint their box after the check by comparing
 * its text with the unit's own number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // Entry checks of the tabs' text boxes. Each box keeps its own ErrCheck slot: the boxes below
    // take slots 0 to 63 in the order DefineEventHandler wires them, units 11 to 44 take 74 to 107
    // as their siblings (unit n uses slot 63 + n).
    public partial class MainGUI
    {
        /// <summary>
        /// Slot 0, the first of the table, belongs to the node ID offset.
        /// </summary>
        private void txtNodeIDOffset_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            // The as cast gives null when sender is null or not a TextBox, and the check is then
            // skipped without an error; every handler below has the same guard.
            if (text != null)
            {
                // Decimal digits only, as checkConfigData expects of the node ID offset.
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // The field and the sender are passed separately; when the handler is wired to its
                // own box they are the same object.
                m_check.checkTextBox(this.txtNodeIDOffset, text, pCheck, 0);
            }
        }

        /// <summary>
        /// AES key word n checks in slot n, so the sixteen key handlers fill slots 1 to 16,
        /// straight after the node ID offset.
        /// </summary>
        private void txtEncryptionKey01_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                // AES key words are four hex digits; both letter cases are accepted, as in checkConfigData.
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // The set holds 22 characters: ten digits, then a to f and A to F, so a typed g, a
                // space or a sign falls outside it.
                m_check.checkTextBox(this.txtEncryptionKey01, text, pCheck, 1);
            }
        }

        /// <summary>
        /// Key word 02 uses slot 2 and the same 22-character set as key word 01.
        /// </summary>
        private void txtEncryptionKey02_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey02, text, pCheck, 2);
            }
        }

        private void txtEncryptionKey03_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Slot 3 for key word 03, keeping the rule that the slot equals the key number.
                m_check.checkTextBox(this.txtEncryptionKey03, text, pCheck, 3);
            }
        }

        /// <summary>
        /// Key word 04 checks in slot 4.
        /// </summary>
        private void txtEncryptionKey04_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey04, text, pCheck, 4);
            }
        }

        private void txtEncryptionKey05_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Slot 5 for key word 05; the leading zero in the box name does not enter the
                // number.
                m_check.checkTextBox(this.txtEncryptionKey05, text, pCheck, 5);
            }
        }

        /// <summary>
        /// Key word 06 checks in slot 6.
        /// </summary>
        private void txtEncryptionKey06_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey06, text, pCheck, 6);
            }
        }

        private void txtEncryptionKey07_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Slot 7 for key word 07.
                m_check.checkTextBox(this.txtEncryptionKey07, text, pCheck, 7);
            }
        }

        /// <summary>
        /// Key word 08 uses slot 8, halfway through the sixteen.
        /// </summary>
        private void txtEncryptionKey08_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey08, text, pCheck, 8);
            }
        }

        private void txtEncryptionKey09_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Slot 9 for key word 09.
                m_check.checkTextBox(this.txtEncryptionKey09, text, pCheck, 9);
            }
        }

        /// <summary>
        /// Key word 10 checks in slot 10, the first two-digit key number.
        /// </summary>
        private void txtEncryptionKey10_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey10, text, pCheck, 10);
            }
        }

        private void txtEncryptionKey11_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Slot 11 for key word 11.
                m_check.checkTextBox(this.txtEncryptionKey11, text, pCheck, 11);
            }
        }

        /// <summary>
        /// Key word 12 checks in slot 12.
        /// </summary>
        private void txtEncryptionKey12_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey12, text, pCheck, 12);
            }
        }

        private void txtEncryptionKey13_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Slot 13 for key word 13.
                m_check.checkTextBox(this.txtEncryptionKey13, text, pCheck, 13);
            }
        }

        /// <summary>
        /// Key word 14 uses slot 14.
        /// </summary>
        private void txtEncryptionKey14_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey14, text, pCheck, 14);
            }
        }

        private void txtEncryptionKey15_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Slot 15 for key word 15.
                m_check.checkTextBox(this.txtEncryptionKey15, text, pCheck, 15);
            }
        }

        /// <summary>
        /// Key word 16 takes slot 16, the last AES slot; the SPP key words carry on at 17.
        /// </summary>
        private void txtEncryptionKey16_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtEncryptionKey16, text, pCheck, 16);
            }
        }

        /// <summary>
        /// SPP key word n checks in slot 16 + n, so key 1 takes slot 17 and key 8 takes slot 24.
        /// </summary>
        private void txtSecureKey1_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                // SPP key words are four hex digits, like the AES key words.
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtSecureKey1, text, pCheck, 17);
            }
        }

        private void txtSecureKey2_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Key 2 gives 16 + 2 = 18.
                m_check.checkTextBox(this.txtSecureKey2, text, pCheck, 18);
            }
        }

        /// <summary>
        /// Key 3 checks in slot 19, with the same hex set as the AES words.
        /// </summary>
        private void txtSecureKey3_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtSecureKey3, text, pCheck, 19);
            }
        }

        private void txtSecureKey4_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Key 4 gives 16 + 4 = 20.
                m_check.checkTextBox(this.txtSecureKey4, text, pCheck, 20);
            }
        }

        /// <summary>
        /// Key 5 checks in slot 21.
        /// </summary>
        private void txtSecureKey5_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtSecureKey5, text, pCheck, 21);
            }
        }

        private void txtSecureKey6_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // Key 6 gives 16 + 6 = 22.
                m_check.checkTextBox(this.txtSecureKey6, text, pCheck, 22);
            }
        }

        /// <summary>
        /// Key 7 checks in slot 23.
        /// </summary>
        private void txtSecureKey7_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtSecureKey7, text, pCheck, 23);
            }
        }

        /// <summary>
        /// Key 8 takes slot 24, the last key slot; the protocol boxes follow from 25.
        /// </summary>
        private void txtSecureKey8_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtSecureKey8, text, pCheck, 24);
            }
        }

        /// <summary>
        /// The silent interval checks in slot 25 against decimal digits only, so neither hex
        /// letters nor a minus sign are in its set.
        /// </summary>
        private void txtSilentInterval_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtSilentInterval, text, pCheck, 25);
            }
        }

        /// <summary>
        /// The first-format start code takes slot 26; its start code, end code and offset fill 26
        /// to 28.
        /// </summary>
        private void txtPStartCode_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                // Framing codes are entered in hex.
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtPStartCode, text, pCheck, 26);
            }
        }

        private void txtPEndCode_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // The end code checks in slot 27 with the same hex set as the start code.
                m_check.checkTextBox(this.txtPEndCode, text, pCheck, 27);
            }
        }

        /// <summary>
        /// The offset beside the two hex codes takes decimal digits only, in slot 28.
        /// </summary>
        private void txtPOffset_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtPOffset, text, pCheck, 28);
            }
        }

        /// <summary>
        /// The second-format boxes repeat the first format three slots later, so the start code
        /// gets 26 + 3 = 29.
        /// </summary>
        private void txtPStartCode2nd_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtPStartCode2nd, text, pCheck, 29);
            }
        }

        private void txtPEndCode2nd_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                // The second end code gets 27 + 3 = 30 and stays hex.
                m_check.checkTextBox(this.txtPEndCode2nd, text, pCheck, 30);
            }
        }

        /// <summary>
        /// The second offset gets 28 + 3 = 31 and stays decimal.
        /// </summary>
        private void txtPOffset2nd_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtPOffset2nd, text, pCheck, 31);
            }
        }

        /// <summary>
        /// The first field offset and length take slots 32 and 33, both decimal.
        /// </summary>
        private void txtSOffset_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtSOffset, text, pCheck, 32);
            }
        }

        private void txtSLength_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // The length checks in slot 33, next to its offset.
                m_check.checkTextBox(this.txtSLength, text, pCheck, 33);
            }
        }

        /// <summary>
        /// The second field pair sits two slots after the first, so this offset gets 32 + 2 = 34.
        /// </summary>
        private void txtSOffset2nd_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtSOffset2nd, text, pCheck, 34);
            }
        }

        private void txtSLength2nd_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // The second length gets 33 + 2 = 35.
                m_check.checkTextBox(this.txtSLength2nd, text, pCheck, 35);
            }
        }

        /// <summary>
        /// The broadcast address, in slot 36, is the only hex box among the field settings; the
        /// offsets and lengths around it are decimal.
        /// </summary>
        private void txtSBcastAddr_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
                m_check.checkTextBox(this.txtSBcastAddr, text, pCheck, 36);
            }
        }

        /// <summary>
        /// Slot 37 belongs to the check offset, the only box here whose set includes a sign.
        /// </summary>
        private void txtCOffset_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                // The check offset may be negative, so the minus sign is allowed besides the digits.
                char[] pCheck = { '-', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtCOffset, text, pCheck, 37);
            }
        }

        /// <summary>
        /// The check length takes slot 38 and, unlike the offset before it, has no minus sign in
        /// its set.
        /// </summary>
        private void txtCLength_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtCLength, text, pCheck, 38);
            }
        }

        /// <summary>
        /// Modem ID n checks in slot 38 + n, so ID 1 takes 39 and ID 25 takes 63.
        /// </summary>
        private void txtModemID1_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                // Partner modem IDs are decimal.
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID1, text, pCheck, 39);
            }
        }

        private void txtModemID2_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 2 gives 38 + 2 = 40.
                m_check.checkTextBox(this.txtModemID2, text, pCheck, 40);
            }
        }

        /// <summary>
        /// ID 3 checks in slot 41, with the same digit-only set as ID 1.
        /// </summary>
        private void txtModemID3_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID3, text, pCheck, 41);
            }
        }

        private void txtModemID4_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 4 gives 38 + 4 = 42.
                m_check.checkTextBox(this.txtModemID4, text, pCheck, 42);
            }
        }

        /// <summary>
        /// ID 5 checks in slot 43.
        /// </summary>
        private void txtModemID5_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID5, text, pCheck, 43);
            }
        }

        private void txtModemID6_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 6 gives 38 + 6 = 44.
                m_check.checkTextBox(this.txtModemID6, text, pCheck, 44);
            }
        }

        /// <summary>
        /// ID 7 checks in slot 45, the last row a group of 7 shows.
        /// </summary>
        private void txtModemID7_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID7, text, pCheck, 45);
            }
        }

        private void txtModemID8_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 8 gives 38 + 8 = 46.
                m_check.checkTextBox(this.txtModemID8, text, pCheck, 46);
            }
        }

        /// <summary>
        /// ID 9 checks in slot 47.
        /// </summary>
        private void txtModemID9_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID9, text, pCheck, 47);
            }
        }

        private void txtModemID10_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 10 gives 48, the last row under the first column header.
                m_check.checkTextBox(this.txtModemID10, text, pCheck, 48);
            }
        }

        /// <summary>
        /// ID 11 checks in slot 49 and opens the second column that setVisible shows above 10 rows.
        /// </summary>
        private void txtModemID11_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID11, text, pCheck, 49);
            }
        }

        private void txtModemID12_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 12 gives 38 + 12 = 50.
                m_check.checkTextBox(this.txtModemID12, text, pCheck, 50);
            }
        }

        /// <summary>
        /// ID 13 checks in slot 51, the last row a group of 13 shows.
        /// </summary>
        private void txtModemID13_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID13, text, pCheck, 51);
            }
        }

        private void txtModemID14_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 14 gives 38 + 14 = 52.
                m_check.checkTextBox(this.txtModemID14, text, pCheck, 52);
            }
        }

        /// <summary>
        /// ID 15 checks in slot 53.
        /// </summary>
        private void txtModemID15_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID15, text, pCheck, 53);
            }
        }

        private void txtModemID16_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 16 gives 38 + 16 = 54.
                m_check.checkTextBox(this.txtModemID16, text, pCheck, 54);
            }
        }

        /// <summary>
        /// ID 17 checks in slot 55.
        /// </summary>
        private void txtModemID17_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID17, text, pCheck, 55);
            }
        }

        private void txtModemID18_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 18 gives 38 + 18 = 56.
                m_check.checkTextBox(this.txtModemID18, text, pCheck, 56);
            }
        }

        /// <summary>
        /// ID 19 checks in slot 57.
        /// </summary>
        private void txtModemID19_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID19, text, pCheck, 57);
            }
        }

        private void txtModemID20_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 20 gives 58, the end of the second column.
                m_check.checkTextBox(this.txtModemID20, text, pCheck, 58);
            }
        }

        /// <summary>
        /// ID 21 checks in slot 59, the first row of the third column, shown only for 25 rows.
        /// </summary>
        private void txtModemID21_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID21, text, pCheck, 59);
            }
        }

        private void txtModemID22_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 22 gives 38 + 22 = 60.
                m_check.checkTextBox(this.txtModemID22, text, pCheck, 60);
            }
        }

        /// <summary>
        /// ID 23 checks in slot 61.
        /// </summary>
        private void txtModemID23_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID23, text, pCheck, 61);
            }
        }

        private void txtModemID24_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                // ID 24 gives 38 + 24 = 62.
                m_check.checkTextBox(this.txtModemID24, text, pCheck, 62);
            }
        }

        /// <summary>
        /// ID 25 takes slot 63, the last slot of the first block.
        /// </summary>
        private void txtModemID25_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtModemID25, text, pCheck, 63);
            }
        }

        /// <summary>
        /// Unit 11 takes slot 63 + 11 = 74. The tint after the check runs even when the sender
        /// fails the cast, because it reads txtUnit11 itself rather than the sender.
        /// </summary>
        private void txtUnit11_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit11, text, pCheck, 74);
            }

            // The test compares strings, not numbers: "11" stays white, while "011", "12" or an
            // empty box all turn PaleGreen.
            if (this.txtUnit11.Text != "11")
            {
                // The tint uses whatever text the box holds once checkTextBox has returned.
                this.txtUnit11.BackColor = Color.PaleGreen;
            }
            else
            {
                // Typing the number back restores White, so the tint always follows the current
                // text rather than any earlier edit.
                this.txtUnit11.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 12 checks in slot 75 and shows white only while its text is exactly 12.
        /// </summary>
        private void txtUnit12_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit12, text, pCheck, 75);
            }

            if (this.txtUnit12.Text != "12")
            {
                this.txtUnit12.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit12.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 13 gives 63 + 13 = 76; any text but 13 turns the box green.
        /// </summary>
        private void txtUnit13_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit13, text, pCheck, 76);
            }

            if (this.txtUnit13.Text != "13")
            {
                this.txtUnit13.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit13.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 14 checks in slot 77 with decimal digits only.
        /// </summary>
        private void txtUnit14_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit14, text, pCheck, 77);
            }

            // An empty box differs from "14" and so turns green too.
            if (this.txtUnit14.Text != "14")
            {
                this.txtUnit14.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit14.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 15 gives slot 78.
        /// </summary>
        private void txtUnit15_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit15, text, pCheck, 78);
            }

            if (this.txtUnit15.Text != "15")
            {
                this.txtUnit15.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit15.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 16 checks in slot 79; white means its text is exactly 16.
        /// </summary>
        private void txtUnit16_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit16, text, pCheck, 79);
            }

            if (this.txtUnit16.Text != "16")
            {
                this.txtUnit16.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit16.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 17 gives 63 + 17 = 80.
        /// </summary>
        private void txtUnit17_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit17, text, pCheck, 80);
            }

            // Leading zeros count as a difference: "017" is not "17", so the box turns green.
            if (this.txtUnit17.Text != "17")
            {
                this.txtUnit17.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit17.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 18 checks in slot 81.
        /// </summary>
        private void txtUnit18_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit18, text, pCheck, 81);
            }

            if (this.txtUnit18.Text != "18")
            {
                this.txtUnit18.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit18.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 19 gives slot 82.
        /// </summary>
        private void txtUnit19_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit19, text, pCheck, 82);
            }

            if (this.txtUnit19.Text != "19")
            {
                this.txtUnit19.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit19.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 20 checks in slot 83; the compare itself would treat " 20" with a leading space as
        /// different from "20".
        /// </summary>
        private void txtUnit20_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit20, text, pCheck, 83);
            }

            if (this.txtUnit20.Text != "20")
            {
                this.txtUnit20.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit20.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 21 gives 63 + 21 = 84.
        /// </summary>
        private void txtUnit21_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit21, text, pCheck, 84);
            }

            if (this.txtUnit21.Text != "21")
            {
                this.txtUnit21.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit21.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 22 checks in slot 85 and is white only while its text reads 22.
        /// </summary>
        private void txtUnit22_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit22, text, pCheck, 85);
            }

            if (this.txtUnit22.Text != "22")
            {
                this.txtUnit22.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit22.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 23 gives slot 86.
        /// </summary>
        private void txtUnit23_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit23, text, pCheck, 86);
            }

            if (this.txtUnit23.Text != "23")
            {
                this.txtUnit23.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit23.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 24 checks in slot 87.
        /// </summary>
        private void txtUnit24_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit24, text, pCheck, 87);
            }

            if (this.txtUnit24.Text != "24")
            {
                this.txtUnit24.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit24.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 25 gives 63 + 25 = 88.
        /// </summary>
        private void txtUnit25_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit25, text, pCheck, 88);
            }

            if (this.txtUnit25.Text != "25")
            {
                this.txtUnit25.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit25.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 26 checks in slot 89.
        /// </summary>
        private void txtUnit26_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit26, text, pCheck, 89);
            }

            if (this.txtUnit26.Text != "26")
            {
                this.txtUnit26.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit26.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 27 gives slot 90; a typed 72 is a different string and turns the box green.
        /// </summary>
        private void txtUnit27_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit27, text, pCheck, 90);
            }

            if (this.txtUnit27.Text != "27")
            {
                this.txtUnit27.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit27.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 28 checks in slot 91.
        /// </summary>
        private void txtUnit28_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit28, text, pCheck, 91);
            }

            if (this.txtUnit28.Text != "28")
            {
                this.txtUnit28.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit28.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 29 gives 63 + 29 = 92.
        /// </summary>
        private void txtUnit29_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit29, text, pCheck, 92);
            }

            if (this.txtUnit29.Text != "29")
            {
                this.txtUnit29.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit29.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 30 checks in slot 93.
        /// </summary>
        private void txtUnit30_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit30, text, pCheck, 93);
            }

            // "30" and "3" differ as strings, so deleting one digit already turns the box green.
            if (this.txtUnit30.Text != "30")
            {
                this.txtUnit30.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit30.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 31 gives slot 94.
        /// </summary>
        private void txtUnit31_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit31, text, pCheck, 94);
            }

            if (this.txtUnit31.Text != "31")
            {
                this.txtUnit31.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit31.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 32 checks in slot 95.
        /// </summary>
        private void txtUnit32_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit32, text, pCheck, 95);
            }

            if (this.txtUnit32.Text != "32")
            {
                this.txtUnit32.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit32.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 33 gives 63 + 33 = 96.
        /// </summary>
        private void txtUnit33_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit33, text, pCheck, 96);
            }

            if (this.txtUnit33.Text != "33")
            {
                this.txtUnit33.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit33.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 34 checks in slot 97.
        /// </summary>
        private void txtUnit34_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit34, text, pCheck, 97);
            }

            if (this.txtUnit34.Text != "34")
            {
                this.txtUnit34.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit34.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 35 gives slot 98.
        /// </summary>
        private void txtUnit35_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit35, text, pCheck, 98);
            }

            if (this.txtUnit35.Text != "35")
            {
                this.txtUnit35.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit35.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 36 checks in slot 99, the last two-digit slot.
        /// </summary>
        private void txtUnit36_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit36, text, pCheck, 99);
            }

            if (this.txtUnit36.Text != "36")
            {
                this.txtUnit36.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit36.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 37 gives 63 + 37 = 100, the first three-digit slot; the tint still compares with
        /// the two-digit "37".
        /// </summary>
        private void txtUnit37_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit37, text, pCheck, 100);
            }

            if (this.txtUnit37.Text != "37")
            {
                this.txtUnit37.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit37.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 38 checks in slot 101.
        /// </summary>
        private void txtUnit38_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit38, text, pCheck, 101);
            }

            if (this.txtUnit38.Text != "38")
            {
                this.txtUnit38.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit38.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 39 gives slot 102.
        /// </summary>
        private void txtUnit39_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit39, text, pCheck, 102);
            }

            if (this.txtUnit39.Text != "39")
            {
                this.txtUnit39.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit39.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 40 checks in slot 103.
        /// </summary>
        private void txtUnit40_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit40, text, pCheck, 103);
            }

            if (this.txtUnit40.Text != "40")
            {
                this.txtUnit40.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit40.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 41 gives 63 + 41 = 104.
        /// </summary>
        private void txtUnit41_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit41, text, pCheck, 104);
            }

            if (this.txtUnit41.Text != "41")
            {
                this.txtUnit41.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit41.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 42 checks in slot 105.
        /// </summary>
        private void txtUnit42_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit42, text, pCheck, 105);
            }

            if (this.txtUnit42.Text != "42")
            {
                this.txtUnit42.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit42.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 43 gives slot 106.
        /// </summary>
        private void txtUnit43_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit43, text, pCheck, 106);
            }

            if (this.txtUnit43.Text != "43")
            {
                this.txtUnit43.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit43.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Unit 44 ends the block at 63 + 44 = 107, with the same white-only-for-its-own-number
        /// tint as unit 11.
        /// </summary>
        private void txtUnit44_ModifiedChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                char[] pCheck = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(this.txtUnit44, text, pCheck, 107);
            }

            // Any text but exactly "44", an empty box included, turns the box green.
            if (this.txtUnit44.Text != "44")
            {
                this.txtUnit44.BackColor = Color.PaleGreen;
            }
            else
            {
                this.txtUnit44.BackColor = Color.White;
            }
        }
    }
}
