using System;
using System.ComponentModel;
using System.Windows.Forms;
using RfModem.Domain.App;

namespace RFModem.Gui
{
    // Config target Firmware: pick an image and show its values.
    public partial class MainGUI
    {
        /// <summary>
        /// 0 無線化ユニット: the unit's connect, read and factory controls apply, and Set writes
        /// to the unit once it is connected. 1 ファームウェア: the file selection applies, and Set
        /// stores into the selected image once one has been loaded. The image is loaded and
        /// stored while no unit is connected, so choosing it ends the unit's connection.
        /// </summary>
        private void cmbSetTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool firmware = (1 == cmbSetTarget.SelectedIndex);
            if (firmware && (AppStatus.Active == m_app.Status))
            {
                m_app.Disconnect();
                showCompleted(AppCompletedCode.Success, 9);
            }
            bool settable = firmware ? ("" != txtSelectFile.Text) : (AppStatus.Active == m_app.Status);

            txtSelectFile.Enabled = firmware;
            btnSelectFile.Enabled = firmware;
            btnConnect.Enabled = !firmware;
            btnConnectRead.Enabled = !firmware;
            Connect_MenuItem.Enabled = !firmware;
            ConnectRead_MenuItem.Enabled = !firmware;
            btnFactoryShipment.Enabled = !firmware && settable;
            FactoryShipmentSet_MenuItem.Enabled = !firmware && settable;
            btnSetting.Enabled = settable;
            Set_MenuItem.Enabled = settable;
        }

        /// <summary>
        /// Loads the chosen image and shows its values on the tabs; Setting() later stores into
        /// openFileDialog1.FileName. A file that is no image of this unit gives message 61, any
        /// other failure message 59.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            AppResult ret;
            RfModem.Domain.Common.Nodeinfo nodeinfo;

            if (DialogResult.OK != openFileDialog1.ShowDialog(this))
            {
                return;
            }
            ret = m_app.Load(openFileDialog1.FileName);
            if (AppResult.Success == ret)
            {
                txtSelectFile.Text = openFileDialog1.FileName;
                // An image names no software, so the node info takes the name the window shows
                // (string 0, empty, while no unit has been read); checkFirmVersion in Setting()
                // reads it.
                nodeinfo = m_app.NodeinfoConfig;
                nodeinfo.SoftwareName = txtSoftwareName.Text;
                m_app.NodeinfoConfig = nodeinfo;
                setDomainConfig(m_app.CommunicationConfig, nodeinfo, m_app.ProtocolConfig);
            }
            else
            {
                txtSelectFile.Text = "";
                MessageBox.Show(m_st.getString((AppResult.MobileDeviceError == ret) ? 61 : 59), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnSetting.Enabled = (AppResult.Success == ret);
            Set_MenuItem.Enabled = (AppResult.Success == ret);
        }
    }
}
