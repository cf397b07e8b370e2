/*
 * Coordinates one modem's configuration between an ELF file, a serial port and a status state
 * machine. The constructor creates a single SerialPort and hands it to the command layer, and Init
 * must move the status from Invalid to Idle before Load or Store will do anything. Load copies
 * four configuration blocks from the file into fields, the properties let callers read and replace
 * them, and Store writes them back. The private handlers run a modem command and turn its
 * CommandResult into an AppCompletedCode, which Completed then uses to move the status to Active
 * or back to Idle.
 */
namespace RfModem.Domain.App
{
    using System.IO.Ports;
    using System.ComponentModel;

    using RfModem.Domain.Common;
    using RfModem.Domain.Firmware;
    using RfModem.Domain.Modem;

    public partial class RfModemApp_Z5037
    {
#region Constructor

        public RfModemApp_Z5037()
        {
            // Starting in Invalid means every status-checked operation fails with ErrStatus until
            // Init succeeds.
            m_status = AppStatus.Invalid;
            m_result = "";
            m_port = new SerialPort();
            m_editor = new ElfEditor_5037();
            m_command = new Z5037Command();
            // The same SerialPort object is given to the command layer, so the port the commands
            // use is the one exposed by the port property and closed by PortClose.
            Command.m_port = m_port;
        }

#endregion

#region Public Common Method

        public AppResult_Z5037 Init()
        {
            AppResult_Z5037 result = AppResult_Z5037.Success;

            // Only an Invalid instance is initialised; calling Init again while Idle or Active
            // returns Success without touching the editor.
            if (AppStatus.Invalid == m_status)
            {
                if (ElfEditorResult_5037.Success == m_editor.Init())
                {
                    m_status = AppStatus.Idle;
                }
                else
                {
                    // The status stays Invalid, so the caller may retry Init.
                    result = AppResult_Z5037.ErrStatus;
                }
            }

            return result;
        }

        public AppResult_Z5037 End()
        {
            AppResult_Z5037 result = AppResult_Z5037.Success;

            // Ending an instance that is already Invalid is a no-op that returns Success.
            if (AppStatus.Invalid != m_status)
            {
                if (ElfEditorResult_5037.Success == m_editor.End())
                {
                    m_status = AppStatus.Invalid;
                }
                else
                {
                    // On failure the status is left as it was, so the instance is not reset to
                    // Invalid.
                    result = AppResult_Z5037.ErrStatus;
                }
            }

            return result;
        }

        /// <summary>
        /// Status transition after a background operation, driven by the completion code. Statuses
        /// not listed, such as Idle or Invalid, are left unchanged, and the method returns Success
        /// in every case.
        /// </summary>
        public AppResult_Z5037 Completed(AppCompletedCode completed)
        {
            switch (m_status)
            {
                case AppStatus.Connecting:
                case AppStatus.InitWriteConfig:
                    if (AppCompletedCode.Success == completed)
                    {
                        m_status = AppStatus.Active;
                        // After a connect only the node info is taken from the command layer; the
                        // other three blocks keep their current values.
                        m_nodeinfo = Command.m_nodeinfo;
                    }
                    else
                    {
                        // A failed connect or initial write closes the port and drops back to
                        // Idle, so Load and Store become usable again.
                        PortClose();
                        m_status = AppStatus.Idle;
                    }
                    break;
                case AppStatus.WriteConfig:
                    if (AppCompletedCode.Success == completed)
                    {
                        m_status = AppStatus.Active;

                        // A successful write refreshes all four blocks from the command objects,
                        // so the fields reflect what the command layer holds after writing.
                        m_communication = Command.m_communication;
                        m_nodeinfo = Command.m_nodeinfo;
                        m_wirelessinfo = WirelessCommand.WirelessinfoConfig;
                        m_didoinfo = DidoCommand.DidoinfoConfig;
                    }
                    else
                    {
                        PortClose();
                        m_status = AppStatus.Idle;
                    }
                    break;
                case AppStatus.Active:
                    break;
                // Waiting ends in Idle whatever the completion code is, success included.
                case AppStatus.Waiting:
                    PortClose();
                    m_status = AppStatus.Idle;
                    break;
            }

            return AppResult_Z5037.Success;
        }

        public AppResult_Z5037 Load(string fileName)
        {
            AppResult_Z5037 result = AppResult_Z5037.Success;

            // Loading is refused while connected or busy, so file data cannot overwrite fields
            // during a modem operation.
            if (AppStatus.Idle != m_status)
            {
                result = AppResult_Z5037.ErrStatus;
            }
            else
            {
                ElfEditorResult_5037 editorResult;

                m_editor.FileName = fileName;

                editorResult = m_editor.Open();
                {
                    if (ElfEditorResult_5037.Success == editorResult)
                    {
                        // The fields are replaced only when both Open and Load succeed; on any
                        // failure they keep their previous contents.
                        editorResult = m_editor.Load();
                        if (ElfEditorResult_5037.Success == editorResult)
                        {
                            m_communication = m_editor.CommunicationConfig;
                            m_nodeinfo = m_editor.NodeinfoConfig;
                            m_wirelessinfo = m_editor.WirelessinfoConfig;
                            m_didoinfo = m_editor.DidoinfoConfig;
                        }
                        else if (ElfEditorResult_5037.ErrUnsupported != editorResult)
                        {
                            result = AppResult_Z5037.ErrElfLoad;
                        }
                        else
                        {
                            result = AppResult_Z5037.ErrUnsupported;
                        }

                        // Close runs whenever Open succeeded, and its failure overrides the
                        // earlier result. For example, a Load that returned ErrUnsupported
                        // followed by a failed Close reports ErrElfLoad.
                        if (ElfEditorResult_5037.Success != m_editor.Close())
                        {
                            result = AppResult_Z5037.ErrElfLoad;
                        }
                    }
                    else if (ElfEditorResult_5037.ErrUnsupported != editorResult)
                    {
                        result = AppResult_Z5037.ErrElfLoad;
                    }
                    else
                    {
                        result = AppResult_Z5037.ErrUnsupported;
                    }
                }
            }

            return result;
        }

        public AppResult_Z5037 Store(string fileName)
        {
            AppResult_Z5037 result = AppResult_Z5037.Success;

            if (AppStatus.Idle != m_status)
            {
                result = AppResult_Z5037.ErrStatus;
            }
            else
            {
                ElfEditorResult_5037 editorResult;

                m_editor.FileName = fileName;

                editorResult = m_editor.Open();
                if (ElfEditorResult_5037.Success == editorResult)
                {
                    // The current fields are pushed into the editor before Store, whether they
                    // came from Load, the properties or a completed write.
                    m_editor.CommunicationConfig = m_communication;
                    m_editor.NodeinfoConfig = m_nodeinfo;
                    m_editor.WirelessinfoConfig = m_wirelessinfo;
                    m_editor.DidoinfoConfig = m_didoinfo;

                    if (ElfEditorResult_5037.Success == m_editor.Store())
                    {
                        // Do nothing
                    }
                    else
                    {
                        result = AppResult_Z5037.ErrElfStore;
                    }
                    
                    // As in Load, a Close failure overrides the result, and here it turns any
                    // outcome into ErrElfStore.
                    if (ElfEditorResult_5037.Success != m_editor.Close())
                    {
                        result = AppResult_Z5037.ErrElfStore;
                    }
                }
                else if (ElfEditorResult_5037.ErrUnsupported != editorResult)
                {
                    result = AppResult_Z5037.ErrElfStore;
                }
                else
                {
                    result = AppResult_Z5037.ErrUnsupported;
                }
            }

            return result;
        }

        /// <summary>
        /// The setters on these configuration properties do not check the status; the values are
        /// only written to a file by Store and only replaced by Load or Completed.
        /// </summary>
        public Communication CommunicationConfig
        {
            get
            {
                return m_communication;
            }
            set
            {
                m_communication = value;
            }
        }

        public Nodeinfo NodeinfoConfig
        {
            get
            {
                return m_nodeinfo;
            }
            set
            {
                m_nodeinfo = value;
            }
        }

        public Wirelessinfo WirelessConfig
        {
            get
            {
                return m_wirelessinfo;
            }
            set
            {
                m_wirelessinfo = value;
            }
        }

        public Didoinfo DidoConfig
        {
            get
            {
                return m_didoinfo;
            }
            set
            {
                m_didoinfo = value;
            }
        }

        public AppStatus Status
        {
            get
            {
                return m_status;
            }
        }

        /// <summary>
        /// Text copied from the command layer at the end of each handler below.
        /// </summary>
        public string Result
        {
            get
            {
                return m_result;
            }
        }

        public SerialPort port
        {
            get
            {
                return m_port;
            }
        }

#endregion

#region Event Procedure

        /// <summary>
        /// The value placed in e.Result is what a BackgroundWorker running this handler passes to
        /// its completion event, and it becomes the code given to Completed. ErrUnsupported maps to
        /// Unsupported, and every other failure maps to ConnectError.
        /// </summary>
        private void Connecting(object sender, DoWorkEventArgs e)
        {
            CommandResult result;
            result = Z5037Command.Connect();
            if (CommandResult.Success == result)
            {
                e.Result = AppCompletedCode.Success;
            }
            else if (CommandResult.ErrUnsupported != result)
            {
                e.Result = AppCompletedCode.ConnectError;
            }
            else
            {
                e.Result = AppCompletedCode.Unsupported;
            }
            // The message is copied after the result is chosen, whatever the outcome.
            m_result = Command.m_result;
        }

        /// <summary>
        /// Same mapping as Connecting, applied to the ConnectAndRead command.
        /// </summary>
        private void ConnectingAndReading(object sender, DoWorkEventArgs e)
        {
            CommandResult result;
            result = Z5037Command.ConnectAndRead();
            if (CommandResult.Success == result)
            {
                e.Result = AppCompletedCode.Success;
            }
            else if (CommandResult.ErrUnsupported != result)
            {
                e.Result = AppCompletedCode.ConnectError;
            }
            else
            {
                e.Result = AppCompletedCode.Unsupported;
            }
            m_result = Command.m_result;
        }

        /// <summary>
        /// Four-way mapping: Success stays Success, ErrConnect becomes ConnectError,
        /// Err7DataBitNonParity becomes DataBit7NonParityError, and any other failure becomes
        /// CommandError. For example, a result of ErrUnsupported fails both inequality tests' inner
        /// check and ends as CommandError.
        /// </summary>
        private void Writing(object sender, DoWorkEventArgs e)
        {
            CommandResult result;
            result = Z5037Command.Write();
            if (CommandResult.Success == result)
            {
                e.Result = AppCompletedCode.Success;
            }
            else if (CommandResult.ErrConnect != result)
            {
                if (CommandResult.Err7DataBitNonParity != result)
                {
                    e.Result = AppCompletedCode.CommandError;
                }
                else
                {
                    e.Result = AppCompletedCode.DataBit7NonParityError;
                }
            }
            else
            {
                e.Result = AppCompletedCode.ConnectError;
            }
            m_result = Command.m_result;
        }

        /// <summary>
        /// Like Writing, but without the 7-data-bit case: any failure other than ErrConnect is
        /// reported as CommandError.
        /// </summary>
        private void InitWriting(object sender, DoWorkEventArgs e)
        {
            CommandResult result;
            result = Z5037Command.InitWrite();
            if (CommandResult.Success == result)
            {
                e.Result = AppCompletedCode.Success;
            }
            else if (CommandResult.ErrConnect != result)
            {
                e.Result = AppCompletedCode.CommandError;
            }
            else
            {
                e.Result = AppCompletedCode.ConnectError;
            }
            m_result = Command.m_result;
        }



#endregion

        /// <summary>
        /// Current state of the machine driven by Init, End and Completed, and checked by Load and
        /// Store.
        /// </summary>
        private AppStatus m_status;
        private string m_result;
        private BackgroundWorker m_worker;
        private SerialPort m_port;
        private ElfEditor_5037 m_editor;
        private Z5037Command m_command;
        /// <summary>
        /// Working copies of the four configuration blocks, filled by Load or Completed and written
        /// out by Store.
        /// </summary>
        private Communication m_communication;
        private Nodeinfo m_nodeinfo;
        private Wirelessinfo m_wirelessinfo;
        private Didoinfo m_didoinfo;
    }
}
