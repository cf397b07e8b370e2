using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // File > Open Config File and Save Config File.
    public partial class MainGUI
    {
        private void SetFileOpen_MenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("config file");
        }

        private void SetFileSave_MenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("config file");
        }
    }
}
