using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // File > Open Config File and Save Config File.
    public partial class MainGUI
    {
        /// <summary>
        /// Reads a config file the user picks and puts it on the tabs. A file that is no config
        /// file (60), one for another model (64) or one with a value out of range (the check's own
        /// message) leaves the screen as it was.
        /// </summary>
        private void SetFileOpen_MenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != openFileDialog2.ShowDialog(this))
            {
                return;
            }

            Config conf = new Config();
            ApplicationConfig setting = new ApplicationConfig();

            if (!conf.fileOpenSpecify(openFileDialog2.FileName) || !conf.loadXML(ref setting))
            {
                MessageBox.Show(m_st.getString(60), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (setting.checkSettingToolData(true) && setting.checkConfigData(true, checkFirmVersion()))
            {
                m_strFilePath = openFileDialog2.FileName;
                setApplication(setting, false);
            }
        }

        /// <summary>
        /// Writes the screen's settings into a config file the user names, as Setting() writes
        /// config.xml.
        /// </summary>
        private void SetFileSave_MenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != saveFileDialog1.ShowDialog(this))
            {
                return;
            }

            ApplicationConfig setting = new ApplicationConfig();

            saveConfig(setting);
            setting.setConfigInst(m_com, m_node, m_prot, m_select);
            setting.setConfigData();

            Config conf = new Config();
            if (conf.fileCreateSpecify(saveFileDialog1.FileName))
            {
                m_strFilePath = saveFileDialog1.FileName;
                conf.saveXML(setting);
            }
        }
    }
}
