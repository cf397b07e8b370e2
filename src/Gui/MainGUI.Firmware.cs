using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // Config target Firmware: pick an image and show its values.
    public partial class MainGUI
    {
        private void cmbSetTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("firmware target");
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("firmware target");
        }
    }
}
