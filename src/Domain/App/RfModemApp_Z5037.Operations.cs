using System;
using System.ComponentModel;
using RfModem.Domain.Modem;

namespace RfModem.Domain.App
{
    // The operations that start the background sequences, and the port handling around them.
    public partial class RfModemApp_Z5037
    {
        /// <summary>
        /// Connects and identifies the unit in the background. Completed then takes the node info
        /// (software name) from the command.
        /// </summary>
        public AppResult_Z5037 Connect(RunWorkerCompletedEventHandler completed)
        {
            return Start(AppStatus.Connecting, Connecting, completed);
        }

        /// <summary>
        /// Connects and reads every setting. It runs under WriteConfig, the only status whose
        /// completion copies all four settings groups back.
        /// </summary>
        public AppResult_Z5037 ConnectAndRead(RunWorkerCompletedEventHandler completed)
        {
            return Start(AppStatus.WriteConfig, ConnectingAndReading, completed);
        }

        public AppResult_Z5037 Write(RunWorkerCompletedEventHandler completed)
        {
            return Start(AppStatus.WriteConfig, Writing, completed);
        }

        /// <summary>
        /// Restores the unit's factory settings. The serial settings the unit then uses are its
        /// factory ones, so set CommunicationConfig to them before the next connect.
        /// </summary>
        public AppResult_Z5037 InitWrite(RunWorkerCompletedEventHandler completed)
        {
            return Start(AppStatus.InitWriteConfig, InitWriting, completed);
        }

        /// <summary>
        /// Ends the session: closes the port and goes back to Idle. Refused with ErrStatus while a
        /// background step runs.
        /// </summary>
        public AppResult_Z5037 Disconnect()
        {
            AppResult_Z5037 result = AppResult_Z5037.Success;

            if (AppStatus.Active == m_status)
            {
                PortClose();
                m_status = AppStatus.Idle;
            }
            else if ((AppStatus.Idle != m_status) && (AppStatus.Invalid != m_status))
            {
                result = AppResult_Z5037.ErrStatus;
            }

            return result;
        }

        private void PortClose()
        {
            Command.Close();
        }

        /// <summary>
        /// Starts a background step from Idle or Active, after handing all settings to the
        /// command objects. Returns Pendding when started; the caller's handler gets the
        /// AppCompletedCode in e.Result and passes it to Completed.
        /// </summary>
        private AppResult_Z5037 Start(AppStatus status, DoWorkEventHandler work, RunWorkerCompletedEventHandler completed)
        {
            if ((AppStatus.Idle != m_status) && (AppStatus.Active != m_status))
            {
                return AppResult_Z5037.ErrStatus;
            }

            m_command.CommunicationConfig = m_communication;
            m_command.NodeinfoConfig = m_nodeinfo;
            WirelessCommand.WirelessinfoConfig = m_wirelessinfo;
            DidoCommand.DidoinfoConfig = m_didoinfo;

            m_status = status;
            m_worker = new BackgroundWorker();
            m_worker.DoWork += work;
            m_worker.RunWorkerCompleted += completed;
            m_worker.RunWorkerAsync();

            return AppResult_Z5037.Pendding;
        }
    }
}
