using System;
using System.ComponentModel;
using RfModem.Domain.Modem;

namespace RfModem.Domain.App
{
    // The operations that start the background sequences, and the port handling around them.
    public partial class RfModemApp_Z5037
    {
        /// <summary>
        /// Connect and ConnectAndRead start from Idle, or from Active to connect again; Write and
        /// InitWrite need the connection (Active). Pendding means the work was started and the
        /// caller's completion handler runs when it ends (it passes e.Result to Completed);
        /// otherwise ErrStatus. Each sets a status Completed handles: Connecting takes back the
        /// node info only, WriteConfig all four settings groups, InitWriteConfig the node info.
        /// </summary>
        public AppResult_Z5037 Connect(RunWorkerCompletedEventHandler completed)
        {
            AppResult_Z5037 result = AppResult_Z5037.ErrStatus;

            if ((AppStatus.Idle == m_status) || (AppStatus.Active == m_status))
            {
                result = Start(AppStatus.Connecting, Connecting, completed);
            }
            return result;
        }

        /// <summary>
        /// Runs under WriteConfig, the only status whose completion takes back all that
        /// GetAllParam reads.
        /// </summary>
        public AppResult_Z5037 ConnectAndRead(RunWorkerCompletedEventHandler completed)
        {
            AppResult_Z5037 result = AppResult_Z5037.ErrStatus;

            if ((AppStatus.Idle == m_status) || (AppStatus.Active == m_status))
            {
                result = Start(AppStatus.WriteConfig, ConnectingAndReading, completed);
            }
            return result;
        }

        public AppResult_Z5037 Write(RunWorkerCompletedEventHandler completed)
        {
            AppResult_Z5037 result = AppResult_Z5037.ErrStatus;

            if (AppStatus.Active == m_status)
            {
                result = Start(AppStatus.WriteConfig, Writing, completed);
            }
            return result;
        }

        /// <summary>
        /// Restores the factory settings, serial ones included: connect again with those.
        /// </summary>
        public AppResult_Z5037 InitWrite(RunWorkerCompletedEventHandler completed)
        {
            AppResult_Z5037 result = AppResult_Z5037.ErrStatus;

            if (AppStatus.Active == m_status)
            {
                result = Start(AppStatus.InitWriteConfig, InitWriting, completed);
            }
            return result;
        }

        /// <summary>
        /// Closes the port and returns to Idle from any status but Invalid.
        /// </summary>
        public AppResult_Z5037 Disconnect()
        {
            if (AppStatus.Invalid != m_status)
            {
                PortClose();
                m_status = AppStatus.Idle;
            }
            return AppResult_Z5037.Success;
        }

        private void PortClose()
        {
            Command.Close();
        }

        /// <summary>
        /// Hands the settings to the command classes, sets the status Completed will switch on,
        /// then runs the handler on a new worker.
        /// </summary>
        private AppResult_Z5037 Start(AppStatus status, DoWorkEventHandler work, RunWorkerCompletedEventHandler completed)
        {
            m_command.CommunicationConfig = m_communication;
            m_command.NodeinfoConfig = m_nodeinfo;
            WirelessCommand.WirelessinfoConfig = m_wirelessinfo;
            DidoCommand.DidoinfoConfig = m_didoinfo;

            m_worker = new BackgroundWorker();
            m_worker.DoWork += work;
            m_worker.RunWorkerCompleted += completed;
            m_status = status;
            m_worker.RunWorkerAsync();
            return AppResult_Z5037.Pendding;
        }
    }
}
