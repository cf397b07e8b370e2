using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // The tabs' own behaviour: entry checks, show/hide, presets, defaults, About.
    public partial class MainGUI
    {
        private void Connect(object sender, EventArgs e)
        {
        }

        private void ConnectAndRead(object sender, EventArgs e)
        {
        }

        private void Disconnect(object sender, EventArgs e)
        {
        }

        private void InitWrite(object sender, EventArgs e)
        {
        }

        private void RfModemApp(object sender, EventArgs e)
        {
        }

        private void Version_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Write(object sender, EventArgs e)
        {
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
        }

        private void btnDefaultCom_Click(object sender, EventArgs e)
        {
        }

        private void btnEachAllClear_Click(object sender, EventArgs e)
        {
        }

        private void btnModbusASCII_Click(object sender, EventArgs e)
        {
        }

        private void btnModbusRTU_Click(object sender, EventArgs e)
        {
        }

        private void btnTransparent_Click(object sender, EventArgs e)
        {
        }

        private void chk2ndFormat_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkAESSecure_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkSecureKey1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmbBindType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbIntfPort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbPType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbSForm_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbSType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void grpSendAddr_Enter(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        private void lblAutoParamSync_Click(object sender, EventArgs e)
        {
        }

        private void lblExtendedGroup_Click(object sender, EventArgs e)
        {
        }

        private void lblPOffset_Click(object sender, EventArgs e)
        {
        }

        private void lblSBcastSend_Click(object sender, EventArgs e)
        {
        }

        private void lblSecureKey1_Click(object sender, EventArgs e)
        {
        }

        private void lblSilentInterval_Click(object sender, EventArgs e)
        {
        }

        private void radAES128_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        private void radAES256_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        private void radAESKeyChange_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radAESKeyInit_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radAESKeyNotChange_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtCLength_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtCOffset_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey01_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey02_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey03_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey04_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey05_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey06_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey07_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey08_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey09_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey10_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey11_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey12_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey13_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey14_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey15_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtEncryptionKey16_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID10_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID11_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID12_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID13_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID14_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID15_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID16_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID17_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID18_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID19_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID1_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID20_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID21_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID22_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID23_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID24_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID25_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID2_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID3_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID4_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID5_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID6_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID7_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID8_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtModemID9_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtNodeIDOffset_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtNodeIDOffset_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPEndCode2nd_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtPEndCode_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtPOffset2nd_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtPOffset_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtPStartCode2nd_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtPStartCode2nd_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPStartCode_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtPStartCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSBcastAddr_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSBcastAddr_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSLength2nd_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSLength_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSLength_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSOffset2nd_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSOffset_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSOffset_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey1_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey2_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey3_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey4_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey5_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey6_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey7_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSecureKey8_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtSilentInterval_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit11_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit12_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit13_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit14_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit15_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit16_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit17_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit18_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit19_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit20_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit21_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit22_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit23_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit24_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit25_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit26_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit27_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit28_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit29_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit30_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit31_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit32_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit33_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit34_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit35_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit36_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit37_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit38_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit39_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit40_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit41_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit42_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit43_ModifiedChanged(object sender, EventArgs e)
        {
        }

        private void txtUnit44_ModifiedChanged(object sender, EventArgs e)
        {
        }
    }
}
