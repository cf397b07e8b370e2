using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RFModem.Gui
{
    // The window's unit jobs: connect, read, write, factory shipment, revert, quit.
    public partial class MainGUI
    {
        private void BgWorkerConnectCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void BgWorkerConnectAndReadCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void BgWorkerWriteCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void Connect_MenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void ConnectRead_MenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void btnFactoryShipment_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void FactoryShipmentSet_MenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void Revert_MenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void btnReturnSetting_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void SettingToolExit_MenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("unit jobs");
        }

        private void MainGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
