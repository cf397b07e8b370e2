using System;
using System.Windows.Forms;

namespace RFModem.Gui {
    public partial class MainGUI : Form {
        private void txtUnit45_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit45, modifiedTextBoxTemp, charactersToKeep, 108);
            }
            if (txtUnit45.Text != "45") txtUnit45.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit45.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit46_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit46, modifiedTextBoxTemp, charactersToKeep, 109);
            }
            if (txtUnit46.Text != "46") txtUnit46.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit46.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit47_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit47, modifiedTextBoxTemp, charactersToKeep, 110);
            }
            if (txtUnit47.Text != "47") txtUnit47.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit47.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit48_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit48, modifiedTextBoxTemp, charactersToKeep, 111);
            }
            if (txtUnit48.Text != "48") txtUnit48.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit48.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit49_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit49, modifiedTextBoxTemp, charactersToKeep, 112);
            }
            if (txtUnit49.Text != "49") txtUnit49.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit49.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit50_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit50, modifiedTextBoxTemp, charactersToKeep, 113);
            }
            if (txtUnit50.Text != "50") txtUnit50.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit50.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit51_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit51, modifiedTextBoxTemp, charactersToKeep, 114);
            }
            if (txtUnit51.Text != "51") txtUnit51.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit51.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit52_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit52, modifiedTextBoxTemp, charactersToKeep, 115);
            }
            if (txtUnit52.Text != "52") txtUnit52.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit52.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit53_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit53, modifiedTextBoxTemp, charactersToKeep, 116);
            }
            if (txtUnit53.Text != "53") txtUnit53.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit53.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit54_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit54, modifiedTextBoxTemp, charactersToKeep, 117);
            }
            if (txtUnit54.Text != "54") txtUnit54.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit54.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit55_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit55, modifiedTextBoxTemp, charactersToKeep, 118);
            }
            if (txtUnit55.Text != "55") txtUnit55.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit55.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit56_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit56, modifiedTextBoxTemp, charactersToKeep, 119);
            }
            if (txtUnit56.Text != "56") txtUnit56.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit56.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit57_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit57, modifiedTextBoxTemp, charactersToKeep, 120);
            }
            if (txtUnit57.Text != "57") txtUnit57.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit57.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit58_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit58, modifiedTextBoxTemp, charactersToKeep, 121);
            }
            if (txtUnit58.Text != "58") txtUnit58.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit58.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit59_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit59, modifiedTextBoxTemp, charactersToKeep, 122);
            }
            if (txtUnit59.Text != "59") txtUnit59.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit59.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit60_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit60, modifiedTextBoxTemp, charactersToKeep, 123);
            }
            if (txtUnit60.Text != "60") txtUnit60.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit60.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit61_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit61, modifiedTextBoxTemp, charactersToKeep, 124);
            }
            if (txtUnit61.Text != "61") txtUnit61.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit61.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit62_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit62, modifiedTextBoxTemp, charactersToKeep, 125);
            }
            if (txtUnit62.Text != "62") txtUnit62.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit62.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit63_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit63, modifiedTextBoxTemp, charactersToKeep, 126);
            }
            if (txtUnit63.Text != "63") txtUnit63.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit63.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit64_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit64, modifiedTextBoxTemp, charactersToKeep, 127);
            }
            if (txtUnit64.Text != "64") txtUnit64.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit64.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit65_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit65, modifiedTextBoxTemp, charactersToKeep, 128);
            }
            if (txtUnit65.Text != "65") txtUnit65.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit65.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit66_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit66, modifiedTextBoxTemp, charactersToKeep, 129);
            }
            if (txtUnit66.Text != "66") txtUnit66.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit66.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit67_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit67, modifiedTextBoxTemp, charactersToKeep, 130);
            }
            if (txtUnit67.Text != "67") txtUnit67.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit67.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit68_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit68, modifiedTextBoxTemp, charactersToKeep, 131);
            }
            if (txtUnit68.Text != "68") txtUnit68.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit68.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit69_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit69, modifiedTextBoxTemp, charactersToKeep, 132);
            }
            if (txtUnit69.Text != "69") txtUnit69.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit69.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit70_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit70, modifiedTextBoxTemp, charactersToKeep, 133);
            }
            if (txtUnit70.Text != "70") txtUnit70.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit70.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit71_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit71, modifiedTextBoxTemp, charactersToKeep, 134);
            }
            if (txtUnit71.Text != "71") txtUnit71.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit71.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit72_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit72, modifiedTextBoxTemp, charactersToKeep, 135);
            }
            if (txtUnit72.Text != "72") txtUnit72.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit72.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit73_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit73, modifiedTextBoxTemp, charactersToKeep, 136);
            }
            if (txtUnit73.Text != "73") txtUnit73.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit73.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit74_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit74, modifiedTextBoxTemp, charactersToKeep, 137);
            }
            if (txtUnit74.Text != "74") txtUnit74.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit74.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit75_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit75, modifiedTextBoxTemp, charactersToKeep, 138);
            }
            if (txtUnit75.Text != "75") txtUnit75.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit75.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit76_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit76, modifiedTextBoxTemp, charactersToKeep, 139);
            }
            if (txtUnit76.Text != "76") txtUnit76.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit76.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit77_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit77, modifiedTextBoxTemp, charactersToKeep, 140);
            }
            if (txtUnit77.Text != "77") txtUnit77.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit77.BackColor = System.Drawing.Color.White;
        }

        private void txtUnit78_ModifiedChanged(object sender, EventArgs e) {
            TextBox modifiedTextBoxTemp;
            modifiedTextBoxTemp = sender as TextBox;
            if (modifiedTextBoxTemp != null) {
                char[] charactersToKeep = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                m_check.checkTextBox(txtUnit78, modifiedTextBoxTemp, charactersToKeep, 141);
            }
            if (txtUnit78.Text != "78") txtUnit78.BackColor = System.Drawing.Color.PaleGreen;
            else txtUnit78.BackColor = System.Drawing.Color.White;
        }
    }
}
