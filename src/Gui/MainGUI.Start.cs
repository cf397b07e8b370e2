using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // Start: defaults, config.xml onto the controls, the controls into the settings objects.
    public partial class MainGUI
    {
        private void saveConfig(ApplicationConfig config)
        {
            throw new NotImplementedException("start path");
        }

        private void saveStartConfig(ApplicationConfig config)
        {
            throw new NotImplementedException("start path");
        }

        private void setApplicationDefault()
        {
            throw new NotImplementedException("start path");
        }

        private void setApplicationComProt(ApplicationConfig setting, bool isinit)
        {
            throw new NotImplementedException("start path");
        }

        private void setVisible(int group)
        {
            throw new NotImplementedException("start path");
        }

        private void setControlForDevMode(int mode)
        {
            throw new NotImplementedException("start path");
        }

        private void setControlForDevMode2(int mode)
        {
            throw new NotImplementedException("start path");
        }

        private void MainGUI_Load(object sender, EventArgs e)
        {
        }

        private void MainGUI_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
