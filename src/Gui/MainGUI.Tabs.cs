using System;
using System.Drawing;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // The tabs' own behaviour: show/hide and enable choices, presets, defaults, Clear, About.
    // The entry checks of the text boxes are in MainGUI.TabsChecks.cs.
    public partial class MainGUI
    {
        // Last parity choice that passed the data bit rule; a refused parity choice goes back to it.
        private int m_parityIndex = -1;

        #region 通信設定
        private void btnDefaultCom_Click(object sender, EventArgs e)
        {
            // The defaults of the communication tab are the values a new ApplicationConfig holds,
            // the same values a settings file without these elements loads with. Data bits are
            // set before parity, so the data bit rule never sees a mixed state.
            ApplicationConfig config = new ApplicationConfig();

            cmbBaudrate.SelectedIndex = config.m_baudrate;
            cmbDataBit.SelectedIndex = config.m_databits;
            cmbParity.SelectedIndex = config.m_parity;
            cmbStopBit.SelectedIndex = config.m_stopbits;
            cmbIntfPort.SelectedIndex = config.m_intfport;
            cmbFlowCtrl.SelectedIndex = config.m_flowctrl;
        }

        /// <summary>
        /// 7 data bits with no parity is not supported by the unit (string 66, the GUI side of
        /// AppCompletedCode.DataBit7NonParityError).
        /// </summary>
        private bool isDataBit7NonParity()
        {
            return (1 == cmbDataBit.SelectedIndex) && (0 == cmbParity.SelectedIndex);
        }

        private void cmbDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isDataBit7NonParity())
            {
                MessageBox.Show(m_st.getString(66), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // 8 bits is the only other choice, so it is the one just left.
                cmbDataBit.SelectedIndex = 0;
            }
        }

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isDataBit7NonParity())
            {
                MessageBox.Show(m_st.getString(66), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbParity.SelectedIndex = m_parityIndex;
            }
            else
            {
                m_parityIndex = cmbParity.SelectedIndex;
            }
        }

        private void cmbIntfPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The serial line format applies to the RS485 interface only; with USB it is kept but
            // cannot be edited.
            bool rs485 = (0 == cmbIntfPort.SelectedIndex);

            this.cmbBaudrate.Enabled = rs485;
            this.cmbDataBit.Enabled = rs485;
            this.cmbParity.Enabled = rs485;
            this.cmbStopBit.Enabled = rs485;
        }
        #endregion

        #region 無線設定
        /// <summary>
        /// Enables the AES choices when encryption is on, the first eight key words when the key is
        /// to be changed, and the last eight as well for AES256 (AES128 uses 8 × 4 hex digits).
        /// </summary>
        private void setAESControlEnabled()
        {
            bool aes = chkAESSecure.Checked;
            bool key = aes && radAESKeyChange.Checked;
            bool key2nd = key && radAES256.Checked;

            this.radAES128.Enabled = aes;
            this.radAES256.Enabled = aes;
            this.radAESKeyNotChange.Enabled = aes;
            this.radAESKeyChange.Enabled = aes;
            this.radAESKeyInit.Enabled = aes;

            TextBox[] keys = { txtEncryptionKey01, txtEncryptionKey02, txtEncryptionKey03, txtEncryptionKey04,
                               txtEncryptionKey05, txtEncryptionKey06, txtEncryptionKey07, txtEncryptionKey08,
                               txtEncryptionKey09, txtEncryptionKey10, txtEncryptionKey11, txtEncryptionKey12,
                               txtEncryptionKey13, txtEncryptionKey14, txtEncryptionKey15, txtEncryptionKey16 };
            // lblEncKey01..07 sit between words 1..8, lblEncKey08..14 between words 9..16.
            Label[] dashes = { lblEncKey01, lblEncKey02, lblEncKey03, lblEncKey04, lblEncKey05, lblEncKey06, lblEncKey07,
                               lblEncKey08, lblEncKey09, lblEncKey10, lblEncKey11, lblEncKey12, lblEncKey13, lblEncKey14 };

            for (int i = 0; i < keys.Length; i++)
            {
                keys[i].Enabled = (i < 8) ? key : key2nd;
            }
            for (int i = 0; i < dashes.Length; i++)
            {
                dashes[i].Enabled = (i < 7) ? key : key2nd;
            }
        }

        private void chkAESSecure_CheckedChanged(object sender, EventArgs e)
        {
            setAESControlEnabled();
        }

        private void radAES128_CheckedChanged_1(object sender, EventArgs e)
        {
            setAESControlEnabled();
        }

        private void radAES256_CheckedChanged_1(object sender, EventArgs e)
        {
            setAESControlEnabled();
        }

        private void radAESKeyChange_CheckedChanged(object sender, EventArgs e)
        {
            setAESControlEnabled();
        }

        private void radAESKeyInit_CheckedChanged(object sender, EventArgs e)
        {
            setAESControlEnabled();
        }

        private void radAESKeyNotChange_CheckedChanged(object sender, EventArgs e)
        {
            setAESControlEnabled();
        }

        private void chkSecureKey1_CheckedChanged(object sender, EventArgs e)
        {
            // The SPP key words can be edited only while SPP encryption is on; the notice that
            // recommends AES128 instead is shown with them.
            bool on = chkSecureKey1.Checked;

            this.txtSecureKey1.Enabled = on;
            this.txtSecureKey2.Enabled = on;
            this.txtSecureKey3.Enabled = on;
            this.txtSecureKey4.Enabled = on;
            this.txtSecureKey5.Enabled = on;
            this.txtSecureKey6.Enabled = on;
            this.txtSecureKey7.Enabled = on;
            this.txtSecureKey8.Enabled = on;
            this.label3.Visible = on;
        }
        #endregion

        #region プロトコル設定
        private void cmbPType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ends a packet at a marker: the code and offset rows are shown. Index 1 ends
            // it after a silent interval: only the interval is shown, on the row the code headers
            // use. Hidden values stay in their boxes, as with cmbCCheck.
            bool mark = (0 == cmbPType.SelectedIndex);

            this.lblPStartCode.Visible = mark;
            this.lblPEndCode.Visible = mark;
            this.lblPOffset.Visible = mark;
            this.lblPOffset2.Visible = mark;
            this.lblP1stFormat.Visible = mark;
            this.txtPStartCode.Visible = mark;
            this.txtPEndCode.Visible = mark;
            this.txtPOffset.Visible = mark;
            this.chk2ndFormat.Visible = mark;
            this.lblP2ndFormat.Visible = mark;
            this.txtPStartCode2nd.Visible = mark;
            this.txtPEndCode2nd.Visible = mark;
            this.txtPOffset2nd.Visible = mark;

            this.lblSilentInterval.Visible = !mark;
            this.txtSilentInterval.Visible = !mark;
        }

        private void chk2ndFormat_CheckedChanged(object sender, EventArgs e)
        {
            // The second format covers both the packet codes and the transmit address.
            bool fmt2 = chk2ndFormat.Checked;

            this.lblP2ndFormat.Enabled = fmt2;
            this.txtPStartCode2nd.Enabled = fmt2;
            this.txtPEndCode2nd.Enabled = fmt2;
            this.txtPOffset2nd.Enabled = fmt2;
            this.lblS2ndFormat.Enabled = fmt2;
            this.txtSOffset2nd.Enabled = fmt2;
            this.txtSLength2nd.Enabled = fmt2;
            this.cmbSForm2nd.Enabled = fmt2;
        }

        private void cmbSType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0 broadcasts without an address, 1 reads the address from the packet, 2 sends to a
            // fixed node. Only "read from the packet" has fields; the other two show their note.
            bool parse = (1 == cmbSType.SelectedIndex);

            this.lblSBcastSend.Visible = (0 == cmbSType.SelectedIndex);
            this.lblSFixSend.Visible = (2 == cmbSType.SelectedIndex);

            this.lblSOffset.Visible = parse;
            this.lblSLength.Visible = parse;
            this.lblSForm.Visible = parse;
            this.lblS1stFormat.Visible = parse;
            this.txtSOffset.Visible = parse;
            this.txtSLength.Visible = parse;
            this.cmbSForm.Visible = parse;
            this.lblS2ndFormat.Visible = parse;
            this.txtSOffset2nd.Visible = parse;
            this.txtSLength2nd.Visible = parse;
            this.cmbSForm2nd.Visible = parse;
            this.lblSBcastAddr.Visible = parse;
            this.txtSBcastAddr.Visible = parse;
        }

        private void btnModbusRTU_Click(object sender, EventArgs e)
        {
            // Modbus RTU: a packet ends after a silence of 3.5 characters (4, the least the unit
            // takes); the slave address is the first byte; a CRC-16 closes the packet, low byte
            // first. Broadcast address 0.
            cmbPType.SelectedIndex = 1;
            txtSilentInterval.Text = "4";
            chk2ndFormat.Checked = false;

            cmbSType.SelectedIndex = 1;
            txtSOffset.Text = "0";
            txtSLength.Text = "1";
            cmbSForm.SelectedIndex = 2;
            txtSBcastAddr.Text = "0";

            cmbCCheck.SelectedIndex = 2;
            chkCStartCode.Checked = false;
            txtCOffset.Text = "-2";
            txtCLength.Text = "2";
            cmbCForm.SelectedIndex = 2;
        }

        private void btnModbusASCII_Click(object sender, EventArgs e)
        {
            // Modbus ASCII: ':' (3A) starts a packet, CR (0D) followed by one more byte (LF) ends
            // it; the address is two hex characters after ':'; the LRC, a sum check, is the two
            // hex characters before CR LF and does not cover ':'. Broadcast address 0.
            cmbPType.SelectedIndex = 0;
            txtPStartCode.Text = "3A";
            txtPEndCode.Text = "0D";
            txtPOffset.Text = "1";
            chk2ndFormat.Checked = false;

            cmbSType.SelectedIndex = 1;
            txtSOffset.Text = "1";
            txtSLength.Text = "2";
            cmbSForm.SelectedIndex = 1;
            txtSBcastAddr.Text = "0";

            cmbCCheck.SelectedIndex = 3;
            chkCStartCode.Checked = false;
            txtCOffset.Text = "-2";
            txtCLength.Text = "2";
            cmbCForm.SelectedIndex = 1;
        }

        private void btnTransparent_Click(object sender, EventArgs e)
        {
            // Transparent: data pass as they are, a packet ends after a silence, no address (sent
            // to all) and no check.
            cmbPType.SelectedIndex = 1;
            txtSilentInterval.Text = "4";
            chk2ndFormat.Checked = false;

            cmbSType.SelectedIndex = 0;

            cmbCCheck.SelectedIndex = 0;
        }
        #endregion

        #region バインド設定
        private void cmbBindType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both boxes have the same place and size; 0 shows the group rows, 1 the unit table.
            bool group = (0 == cmbBindType.SelectedIndex);

            this.grpBindGroup.Visible = group;
            this.grpBindEach.Visible = !group;
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During the start-up load setApplication fills the lists itself.
            if (false == m_grpFlg)
            {
                ComboBox[] ranges = { cmbNumRange1, cmbNumRange2, cmbNumRange3, cmbNumRange4, cmbNumRange5,
                                      cmbNumRange6, cmbNumRange7, cmbNumRange8, cmbNumRange9, cmbNumRange10,
                                      cmbNumRange11, cmbNumRange12, cmbNumRange13, cmbNumRange14, cmbNumRange15,
                                      cmbNumRange16, cmbNumRange17, cmbNumRange18, cmbNumRange19, cmbNumRange20,
                                      cmbNumRange21, cmbNumRange22, cmbNumRange23, cmbNumRange24, cmbNumRange25 };

                // Every list gets the full set of ranges of the new group size, with "not used"
                // (string 68) chosen, so no range is taken twice. The range handlers stay quiet
                // while the lists are rebuilt.
                m_rangeFlg = true;
                clearNumRange();
                addCmbNumRange(cmbGroup.SelectedIndex);
                for (int i = 0; i < ranges.Length; i++)
                {
                    if (ranges[i].Items.Count > 0)
                    {
                        ranges[i].SelectedIndex = 0;
                    }
                    m_select.setCmbText(i + 1, m_st.getString(68));
                }
                m_sort.clearRetList();
                m_rangeFlg = false;

                setVisible(cmbGroup.SelectedIndex);
            }
        }

        private void btnEachAllClear_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(m_st.getString(13), m_st.getString(1), MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                TextBox[] units = getUnitBoxes();

                // Each unit goes back to its own number on white, as setApplication does.
                for (int i = 0; i < units.Length; i++)
                {
                    units[i].Text = Convert.ToString(i + 1);
                    units[i].BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// The 99 unit boxes of the each-binding table; box i (0-based) belongs to unit i+1.
        /// </summary>
        private TextBox[] getUnitBoxes()
        {
            return new TextBox[] { txtUnit01, txtUnit02, txtUnit03, txtUnit04, txtUnit05, txtUnit06, txtUnit07, txtUnit08, txtUnit09, txtUnit10,
                                   txtUnit11, txtUnit12, txtUnit13, txtUnit14, txtUnit15, txtUnit16, txtUnit17, txtUnit18, txtUnit19, txtUnit20,
                                   txtUnit21, txtUnit22, txtUnit23, txtUnit24, txtUnit25, txtUnit26, txtUnit27, txtUnit28, txtUnit29, txtUnit30,
                                   txtUnit31, txtUnit32, txtUnit33, txtUnit34, txtUnit35, txtUnit36, txtUnit37, txtUnit38, txtUnit39, txtUnit40,
                                   txtUnit41, txtUnit42, txtUnit43, txtUnit44, txtUnit45, txtUnit46, txtUnit47, txtUnit48, txtUnit49, txtUnit50,
                                   txtUnit51, txtUnit52, txtUnit53, txtUnit54, txtUnit55, txtUnit56, txtUnit57, txtUnit58, txtUnit59, txtUnit60,
                                   txtUnit61, txtUnit62, txtUnit63, txtUnit64, txtUnit65, txtUnit66, txtUnit67, txtUnit68, txtUnit69, txtUnit70,
                                   txtUnit71, txtUnit72, txtUnit73, txtUnit74, txtUnit75, txtUnit76, txtUnit77, txtUnit78, txtUnit79, txtUnit80,
                                   txtUnit81, txtUnit82, txtUnit83, txtUnit84, txtUnit85, txtUnit86, txtUnit87, txtUnit88, txtUnit89, txtUnit90,
                                   txtUnit91, txtUnit92, txtUnit93, txtUnit94, txtUnit95, txtUnit96, txtUnit97, txtUnit98, txtUnit99 };
        }
        #endregion

        #region ヘルプ
        private void btnAbout_Click(object sender, EventArgs e)
        {
            showAbout();
        }

        private void Version_MenuItem_Click(object sender, EventArgs e)
        {
            showAbout();
        }

        private void showAbout()
        {
            using (AboutSoft about = new AboutSoft())
            {
                about.ShowDialog(this);
            }
        }
        #endregion

        #region デザイナーの残り (何もしない)
        private void cmbSForm_SelectedIndexChanged(object sender, EventArgs e)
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

        private void txtNodeIDOffset_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPStartCode2nd_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPStartCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSBcastAddr_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSLength_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSOffset_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
