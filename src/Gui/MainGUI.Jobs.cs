using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using RfModem.Domain.App;

namespace RFModem.Gui
{
    // The window's unit jobs: connect, read, write, factory shipment, revert, quit.
    public partial class MainGUI
    {
        /// <summary>
        /// Connect has finished in the background: the unit's settings, all four groups, go onto
        /// the tabs. The state text reads "connected" (7).
        /// </summary>
        private void BgWorkerConnectCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AppCompletedCode code = (AppCompletedCode)e.Result;

            m_app.Completed(code);
            if (AppStatus.Active == m_app.Status)
            {
                setObjectSetting();
                setAppConfig();
            }
            showCompleted(code, 7);
        }

        /// <summary>
        /// Connect and read (Get Values) has finished. Of the unit's settings only the node info
        /// is read (the application takes back nothing else), so the protocol and bindings tabs
        /// keep what they show, and only the node part of the start snapshot takes what was read.
        /// The state text reads "connected." (12).
        /// </summary>
        private void BgWorkerConnectAndReadCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AppCompletedCode code = (AppCompletedCode)e.Result;

            m_app.Completed(code);
            if (AppStatus.Active == m_app.Status)
            {
                setObjectSetting();
                Protocol prot = new Protocol();
                copyControls(new Communication(), new Nodeinfo(), prot, new NumRange());
                setDomainConfig(m_app.CommunicationConfig, m_app.NodeinfoConfig, m_app.ProtocolConfig);

                ApplicationConfig shown = new ApplicationConfig();
                saveConfig(shown);
                shown.setConfigInst(m_com, m_node, prot, m_select);
                shown.setConfigData();
                setApplicationComProt(shown, false);

                copyControls(new Communication(), m_startNode, new Protocol(), new NumRange());
                m_startCom.setModuleType(m_com.getModuleType());
                m_startCom.setVersion(m_com.getVersion());
                m_startSetting.setConfigData();
            }
            showCompleted(code, 12);
        }

        /// <summary>
        /// Write or factory shipment (InitWrite) has finished. After a write the unit holds what
        /// the application sent; a factory shipment always ends the session, so the screen then
        /// shows the disconnected state until the next connect reads the unit's defaults. The
        /// screen is then left as after a connect.
        /// </summary>
        private void BgWorkerWriteCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BgWorkerConnectCompleted(sender, e);
            if (AppCompletedCode.Success == (AppCompletedCode)e.Result)
            {
                MessageBox.Show(m_st.getString(11), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The application's four settings groups onto the tabs. What the screen then shows of
        /// the unit becomes the start snapshot that Revert returns to and closing compares with.
        /// </summary>
        private void setAppConfig()
        {
            setDomainConfig(m_app.CommunicationConfig, m_app.NodeinfoConfig, m_app.ProtocolConfig);
            setBindingConfigConvert(m_app.BindingConfig);

            ApplicationConfig config = new ApplicationConfig();
            saveConfig(config);
            saveStartConfig(config);
        }

        /// <summary>
        /// Puts the screen in the state the finished operation left the application in (with a
        /// connection, setObjectSetting has already opened what the module allows, before the
        /// unit's values went on). The buttons Connect, ConnectRead and Setting disabled at their
        /// start come back here; Set and Factory Shipment follow the connection, as their menu
        /// items do.
        /// </summary>
        private void showCompleted(AppCompletedCode code, int stateId)
        {
            this.btnConnect.Enabled = true;
            this.btnConnectRead.Enabled = true;
            this.btnReturnSetting.Enabled = true;
            this.cmbSetTarget.Enabled = true;
            this.btnModbusRTU.Enabled = true;
            this.btnModbusASCII.Enabled = true;
            this.btnTransparent.Enabled = true;

            if (AppStatus.Active == m_app.Status)
            {
                this.txtStateSetting.Text = m_st.getString(stateId);
                this.txtStateSetting.BackColor = Color.LightGreen;
                this.txtSoftwareName.Text = m_app.NodeinfoConfig.SoftwareName;

                SetFileOpen_MenuItem.Enabled = true;
                SetFileSave_MenuItem.Enabled = true;
                this.btnSetting.Enabled = true;
                this.btnFactoryShipment.Enabled = true;
            }
            else
            {
                this.txtStateSetting.Text = m_st.getString(9);	// 未接続
                this.txtStateSetting.BackColor = Color.Gainsboro;
                this.txtSoftwareName.Text = m_st.getString(0);

                // Without a connection these stay off, as at start.
                SetFileOpen_MenuItem.Enabled = false;
                SetFileSave_MenuItem.Enabled = false;
                Set_MenuItem.Enabled = false;
                FactoryShipmentSet_MenuItem.Enabled = false;
                this.btnSetting.Enabled = false;
                this.btnFactoryShipment.Enabled = false;
            }

            int msgId = 0;
            switch (code)
            {
                case AppCompletedCode.ConnectError:
                    msgId = 57;
                    break;
                case AppCompletedCode.CommandError:
                    msgId = 58;
                    break;
                case AppCompletedCode.Unsupported:
                    msgId = 62;
                    break;
                case AppCompletedCode.DataBit7NonParityError:
                    msgId = 66;
                    break;
            }
            if (0 != msgId)
            {
                MessageBox.Show(m_st.getString(msgId), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// True when the screen holds other settings than the start snapshot. Only the selected
        /// tab is left out, as it is no setting.
        /// </summary>
        private bool isChangedFromStart()
        {
            ApplicationConfig now = new ApplicationConfig();

            saveConfig(now);
            now.setConfigInst(m_com, m_node, m_prot, m_select);
            now.setConfigData();
            now.setTabSelect(m_startSetting.getTabSelect());

            return getConfigText(now) != getConfigText(m_startSetting);
        }

        /// <summary>
        /// The settings as the config file would hold them.
        /// </summary>
        private static String getConfigText(ApplicationConfig config)
        {
            XmlSerializer srz = new XmlSerializer(typeof(ApplicationConfig));
            StringWriter text = new StringWriter();

            srz.Serialize(text, config);
            return text.ToString();
        }

        private void Connect_MenuItem_Click(object sender, EventArgs e)
        {
            Connect();
        }

        private void ConnectRead_MenuItem_Click(object sender, EventArgs e)
        {
            ConnectRead();
        }

        private void btnFactoryShipment_Click(object sender, EventArgs e)
        {
            FactoryShipment();
        }

        private void FactoryShipmentSet_MenuItem_Click(object sender, EventArgs e)
        {
            FactoryShipment();
        }

        /// <summary>
        /// Asks first (67), then writes the factory settings into the unit.
        /// </summary>
        private void FactoryShipment()
        {
            if (DialogResult.OK == MessageBox.Show(m_st.getString(67), m_st.getString(1), MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                Setting(true);
            }
        }

        private void Revert_MenuItem_Click(object sender, EventArgs e)
        {
            setApplication(m_startSetting, false);
        }

        private void btnReturnSetting_Click(object sender, EventArgs e)
        {
            setApplication(m_startSetting, false);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SettingToolExit_MenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Settings not yet set are lost on closing, so the ErrMsg dialog asks first (243); its
        /// cancel button (246) keeps the window open.
        /// </summary>
        private void MainGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isChangedFromStart())
            {
                using (ErrMsg dlg = new ErrMsg())
                {
                    if (DialogResult.OK != dlg.ShowDialog(this))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
    }
}
