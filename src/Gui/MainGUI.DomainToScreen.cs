/*
 * Copies a Communication, Nodeinfo and Protocol into the controls of the communication, node and
 * protocol tabs. Each list value is picked by its place in an array written in the same order as
 * that control's items. Array.IndexOf and FindStringExact give -1 for a value they do not find,
 * and a SelectedIndex of -1 clears the selection. Checkboxes and radio buttons take equality tests
 * on the enum values. Numbers go into text boxes in decimal or in fixed-width hexadecimal.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using RfModem.Domain.Common;

namespace RFModem.Gui
{
    // The Domain settings back onto the tabs.
    public partial class MainGUI
    {
        /// <summary>
        /// Puts the communication, node and protocol settings onto their controls: the inverse of
        /// getCommunicateConfigConvert, getNodeinfoConfigConvert and getProtocolConfigConvert. A
        /// value that no list item stands for leaves that list without a selection.
        /// </summary>
        private void setDomainConfig(RfModem.Domain.Common.Communication com, RfModem.Domain.Common.Nodeinfo node, RfModem.Domain.Common.Protocol prot)
        {
            // Shared by the address, second address and check format lists, whose items must all
            // stand in this order: 0 decimal, 1 hexadecimal, 2 little endian, 3 big endian.
            ProtocolFormat[] formats = { ProtocolFormat.DecimalNumber, ProtocolFormat.HexadecimalNumber, ProtocolFormat.LittleEndian, ProtocolFormat.BigEndian };

            // 通信設定: the baud list holds 76800 only for module type 2, so the item is found by its text.
            cmbBaudrate.SelectedIndex = cmbBaudrate.FindStringExact(com.BaudRate + "bps");
            // 8 bits first, so that no step shows 7 bits with no parity.
            cmbDataBit.SelectedIndex = 0;
            // Parity is set while 8 bits are shown; the data bits then map 8 to item 0 and 7 to
            // item 1.
            cmbParity.SelectedIndex = Array.IndexOf(new Parity[] { Parity.None, Parity.Odd, Parity.Even }, com.Parity);
            cmbDataBit.SelectedIndex = Array.IndexOf(new int[] { 8, 7 }, com.DataBits);
            cmbStopBit.SelectedIndex = Array.IndexOf(new StopBits[] { StopBits.One, StopBits.Two }, com.StopBits);
            // The port number counts from 1, so port 1 is item 0 and 0 clears the selection; a
            // number past the last item makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException.
            cmbIntfPort.SelectedIndex = com.IntfPort - 1;
            cmbFlowCtrl.SelectedIndex = Array.IndexOf(new Handshake[] { Handshake.None, Handshake.XOnXOff, Handshake.RequestToSend }, com.FlowControl);

            // 端末設定
            txtNodeIDOffset.Text = node.IdOffset.ToString();
            chkWhitening.Checked = (NodeinfoWhiteningEnable.Enable == node.WhiteningEnable);
            chkAutoParamSync.Checked = (NodeinfoAutoParamSyncEnable.Enable == node.AutoParamSyncEnable);
            chkExtendedGroup.Checked = (NodeinfoExtendedGroup.Enable == node.ExtendedGroup);
            chkAESSecure.Checked = (NodeinfoAESEncryptEnable.Enable == node.AESEncryptEnable);
            radAES256.Checked = (NodeinfoAESEncryptType.AES256 == node.AESEncryptType);
            // Any type other than AES256 shows as AES128, so exactly one of the two is checked.
            radAES128.Checked = !radAES256.Checked;
            // A key setting the node does not hold (0) leaves the choice on the screen.
            switch (node.AESEncryptKeySetting)
            {
                case NodeinfoAESEncryptKeySetting.Init:
                    radAESKeyInit.Checked = true;
                    break;
                case NodeinfoAESEncryptKeySetting.Change:
                    radAESKeyChange.Checked = true;
                    break;
                case NodeinfoAESEncryptKeySetting.Write:
                    radAESKeyNotChange.Checked = true;
                    break;
            }
            // The sixteen key words pair by index with the sixteen boxes below; the loop runs over
            // this array, so both must keep the same length.
            uint[] aesKeys = { node.AESEncryptKey1, node.AESEncryptKey2, node.AESEncryptKey3, node.AESEncryptKey4,
                               node.AESEncryptKey5, node.AESEncryptKey6, node.AESEncryptKey7, node.AESEncryptKey8,
                               node.AESEncryptKey9, node.AESEncryptKey10, node.AESEncryptKey11, node.AESEncryptKey12,
                               node.AESEncryptKey13, node.AESEncryptKey14, node.AESEncryptKey15, node.AESEncryptKey16 };
            TextBox[] aesKeyBoxes = { txtEncryptionKey01, txtEncryptionKey02, txtEncryptionKey03, txtEncryptionKey04,
                                      txtEncryptionKey05, txtEncryptionKey06, txtEncryptionKey07, txtEncryptionKey08,
                                      txtEncryptionKey09, txtEncryptionKey10, txtEncryptionKey11, txtEncryptionKey12,
                                      txtEncryptionKey13, txtEncryptionKey14, txtEncryptionKey15, txtEncryptionKey16 };
            for (int i = 0; i < aesKeys.Length; i++)
            {
                // X4 writes at least four uppercase hex digits: 255 gives 00FF and 0x1A2B gives
                // 1A2B, while a value above 0xFFFF gives more than four.
                aesKeyBoxes[i].Text = aesKeys[i].ToString("X4");
            }
            chkSecureKey1.Checked = (NodeinfoEncryptEnable.Enable == node.EncryptEnable);
            uint[] keys = { node.EncryptKey1, node.EncryptKey2, node.EncryptKey3, node.EncryptKey4,
                            node.EncryptKey5, node.EncryptKey6, node.EncryptKey7, node.EncryptKey8 };
            TextBox[] keyBoxes = { txtSecureKey1, txtSecureKey2, txtSecureKey3, txtSecureKey4,
                                   txtSecureKey5, txtSecureKey6, txtSecureKey7, txtSecureKey8 };
            // Same index pairing for the eight key words and their eight boxes.
            for (int i = 0; i < keys.Length; i++)
            {
                keyBoxes[i].Text = keys[i].ToString("X4");
            }

            // プロトコル設定
            cmbPType.SelectedIndex = Array.IndexOf(new ProtocolThrough[] { ProtocolThrough.Mark, ProtocolThrough.Time }, prot.ThroughMode);
            txtSilentInterval.Text = prot.SilentChar.ToString();
            // X2 pads to two hex digits, so a start code of 2 shows as 02.
            txtPStartCode.Text = prot.PacketStartCode.ToString("X2");
            txtPEndCode.Text = prot.PacketEndCode.ToString("X2");
            txtPOffset.Text = prot.PacketOffset.ToString();
            txtPStartCode2nd.Text = prot.PacketStartCode2nd.ToString("X2");
            txtPEndCode2nd.Text = prot.PacketEndCode2nd.ToString("X2");
            txtPOffset2nd.Text = prot.PacketOffset2nd.ToString();
            // Item order is Disable, Enable, Fix.
            cmbSType.SelectedIndex = Array.IndexOf(new ProtocolDeviEnable[] { ProtocolDeviEnable.Disable, ProtocolDeviEnable.Enable, ProtocolDeviEnable.Fix }, prot.DeviEnable);
            chk2ndFormat.Checked = (ProtocolFmt2Enable.Enable == prot.Fmt2Enable);
            txtSOffset.Text = prot.AddressOffset.ToString();
            txtSLength.Text = prot.AddressLength.ToString();
            cmbSForm.SelectedIndex = Array.IndexOf(formats, prot.AddressFormat);
            txtSOffset2nd.Text = prot.AddressOffset2nd.ToString();
            txtSLength2nd.Text = prot.AddressLength2nd.ToString();
            cmbSForm2nd.SelectedIndex = Array.IndexOf(formats, prot.AddressFormat2nd);
            // Broadcast address in four hex digits, like the keys.
            txtSBcastAddr.Text = prot.BcastAddr.ToString("X4");
            cmbCCheck.SelectedIndex = Array.IndexOf(new ProtocolMethod[] { ProtocolMethod.None, ProtocolMethod.Bcc, ProtocolMethod.Crc, ProtocolMethod.Sum }, prot.CheckMethod);
            // Checked only when CheckCode is StartCode; any other value leaves it clear.
            chkCStartCode.Checked = (ProtocolCheckCode.StartCode == prot.CheckCode);
            txtCOffset.Text = prot.CheckOffset.ToString();
            txtCLength.Text = prot.CheckLength.ToString();
            cmbCForm.SelectedIndex = Array.IndexOf(formats, prot.CheckFormat);
        }
    }
}
