using System;
using System.ComponentModel;
using RfModem.Domain.Modem;

namespace RfModem.Domain.App
{
    // The operations that start the background sequences, and the port handling around them.
    public partial class RfModemApp
    {
        /// <summary>
        /// Connect and ConnectAndRead start from Idle, or from Active to connect again; Write and
        /// InitWrite need the connection (Active). Pendding means the work was started and the
        /// caller's completion handler runs when it ends; otherwise ErrStatus.
        /// </summary>
        public AppResult Connect(RunWorkerCompletedEventHandler completed)
        {
            AppResult result = AppResult.ErrStatus;

            if ((AppStatus.Idle == m_status) || (AppStatus.Active == m_status))
            {
                result = Start(AppStatus.Connecting, Connecting, completed);
            }
            return result;
        }

        public AppResult ConnectAndRead(RunWorkerCompletedEventHandler completed)
        {
            AppResult result = AppResult.ErrStatus;

            if ((AppStatus.Idle == m_status) || (AppStatus.Active == m_status))
            {
                result = Start(AppStatus.ConnectingAndReading, ConnectingAndReading, completed);
            }
            return result;
        }

        public AppResult Write(RunWorkerCompletedEventHandler completed)
        {
            AppResult result = AppResult.ErrStatus;

            if (AppStatus.Active == m_status)
            {
                result = Start(AppStatus.Writing, Writing, completed);
            }
            return result;
        }

        public AppResult InitWrite(RunWorkerCompletedEventHandler completed)
        {
            AppResult result = AppResult.ErrStatus;

            if (AppStatus.Active == m_status)
            {
                result = Start(AppStatus.InitWriting, InitWriting, completed);
            }
            return result;
        }

        /// <summary>
        /// Closes the port and returns to Idle from any status but Invalid.
        /// </summary>
        public AppResult Disconnect()
        {
            if (AppStatus.Invalid != m_status)
            {
                PortClose();
                m_status = AppStatus.Idle;
            }
            return AppResult.Success;
        }

        private void PortClose()
        {
            Command.Close();
        }

        /// <summary>
        /// Hands the settings to Command, sets the status Completed will switch on, then runs the
        /// handler on a new worker.
        /// </summary>
        private AppResult Start(AppStatus status, DoWorkEventHandler work, RunWorkerCompletedEventHandler completed)
        {
            m_command.CommunicationConfig = m_communication;
            m_command.NodeinfoConfig = m_nodeinfo;
            m_command.ProtocolConfig = m_protocol;
            m_command.BindingConfig = m_binding;

            m_worker = new BackgroundWorker();
            m_worker.DoWork += work;
            m_worker.RunWorkerCompleted += completed;
            m_status = status;
            m_worker.RunWorkerAsync();
            return AppResult.Pendding;
        }
    }
}
