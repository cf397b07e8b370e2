/*
 * Runs a radio modem configuration session by keeping an application status, three or four
 * configuration records and one serial port. Load and Store move the communication, node info and
 * protocol records between these fields and a file through ElfEditor. The DoWork-style handlers
 * call Command's static operations and turn each CommandResult into an AppCompletedCode. Completed
 * takes that code and sets the status: on success it copies records back from Command, and on
 * failure it closes the port. Init must take the status from Invalid to Idle before Load or Store
 * will run, and End puts it back to Invalid.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using RfModem.Domain.Common;
using RfModem.Domain.Firmware;
using RfModem.Domain.Modem;

namespace RfModem.Domain.App
{
    public partial class RfModemApp
    {
        /// <summary>
        /// Starts as Invalid. Init sets Idle, Completed sets Active or Idle, and End sets Invalid
        /// again. Load and Store do nothing unless this is Idle.
        /// </summary>
        private AppStatus m_status;
        /// <summary>
        /// Empty until a handler runs, then holds the text copied from Command.m_result after each
        /// command, whether it passed or failed.
        /// </summary>
        private String m_result;

        private SerialPort m_port;
        private BackgroundWorker m_worker;

        private ElfEditor m_editor;
        private Command m_command;

        private Communication m_communication;
        private Nodeinfo m_nodeinfo;
        private Protocol m_protocol;
        /// <summary>
        /// Only Completed, after a successful Connecting, or the BindingConfig setter change this
        /// field; Load and Store never read or write it.
        /// </summary>
        private Binding m_binding;
        public RfModemApp()
        {
            m_status = AppStatus.Invalid;
            m_result = "";
            m_port = new SerialPort();
            m_editor = new ElfEditor();
            m_command = new Command();
            // This is a static field, so the port of the most recently built RfModemApp is the one
            // every Command operation uses.
            Command.m_port = m_port;
        }
        /// <summary>
        /// Does work only from Invalid; in any other status it returns Success and leaves the
        /// editor alone. If the editor fails to start, the status stays Invalid and the result is
        /// ErrStatus.
        /// </summary>
        public AppResult Init()
        {
            AppResult result = AppResult.Success;
            if (m_status == AppStatus.Invalid)
            {
                if (ElfEditorResult.Success == m_editor.Init())
                {
                    m_status = AppStatus.Idle;   
                }
                else
                {
                    result = AppResult.ErrStatus;
                }
            }
            return result;  
        }
        /// <summary>
        /// Does nothing and returns Success if the status is already Invalid. If the editor fails
        /// to end, the status is left as it was and the result is ErrStatus.
        /// </summary>
        public AppResult End()
        {
            AppResult result = AppResult.Success;
            if (m_status != AppStatus.Invalid)
            {
                if (ElfEditorResult.Success == m_editor.End())
                {
                    m_status = AppStatus.Invalid;
                }
                else
                {
                    result = AppResult.ErrStatus;
                }
            }
            return result;
        }
        /// <summary>
        /// Takes the code a handler put in e.Result and always returns Success. An Idle or Invalid
        /// status falls through with no change.
        /// </summary>
        public AppResult Completed(AppCompletedCode completed)
        {
            switch (m_status)
            {
                case AppStatus.ConnectingAndReading:
                case AppStatus.Writing:
                    // Any code other than Success, such as ConnectError or DataBit7NonParityError,
                    // closes the port and goes back to Idle.
                    if (completed == AppCompletedCode.Success)
                    {
                        m_status = AppStatus.Active;
                        // These two operations only refresh node info; the communication, protocol
                        // and binding fields keep their earlier values.
                        m_nodeinfo = Command.m_nodeinfo;
                    }
                    else
                    {
                        PortClose();
                        m_status = AppStatus.Idle;
                    }
                    break;
                case AppStatus.Connecting:
                    if (completed == AppCompletedCode.Success)
                    {
                        m_status = AppStatus.Active;
                        // Only a successful plain connect replaces all four records, binding
                        // included, with what Command holds.
                        m_communication = Command.m_communication;

                        m_nodeinfo = Command.m_nodeinfo;

                        m_protocol = Command.m_protocol;

                        m_binding = Command.m_binding;

                    }
                    else
                    {
                        PortClose();
                        m_status = AppStatus.Idle;
                    }
                    break;
                case AppStatus.Active:
                    break;
                case AppStatus.InitWriting:
                    // InitWriting ignores the completion code: the port is closed and the status
                    // returns to Idle on success or failure.
                    PortClose();
                    m_status = AppStatus.Idle;
                    break;
            }
            return AppResult.Success;
        }
        /// <summary>
        /// The steps run in order Open, Load, Close, and Close is still tried after a failed Load.
        /// For example, if Open succeeds, Load returns ErrUnsupported and Close succeeds, the
        /// result is MobileDeviceError; if Close then fails, the result becomes ErrElfLoad.
        /// </summary>
        public AppResult Load(String fileName)
        {
            ElfEditorResult elf;
            AppResult app = AppResult.Success;
            if (m_status != AppStatus.Idle)
            {
                app = AppResult.ErrStatus;
            }
            else
            {
                m_editor.FileName = fileName;
                elf = m_editor.Open();
                if (elf == ElfEditorResult.Success)
                {
                    elf = m_editor.Load();

                    if (elf == ElfEditorResult.Success)
                    {
                        // The three records are replaced only after Load succeeds, so a failed
                        // load leaves the earlier values in place.
                        m_communication = m_editor.CommunicationConfig;

                        m_nodeinfo = m_editor.NodeinfoConfig;

                        m_protocol = m_editor.ProtocolConfig;
                    }
                    else
                    {
                        if (elf != ElfEditorResult.ErrUnsupported)
                        {
                            app = AppResult.ErrElfLoad;
                        }
                        else
                        {
                            app = AppResult.MobileDeviceError;
                        }
                    }

                    // A failed Close overrides every earlier outcome, even a successful load whose
                    // records were already copied.
                    if (ElfEditorResult.Success != m_editor.Close())
                    {
                        app = AppResult.ErrElfLoad;
                    }
                }
                else
                {
                    if (elf != ElfEditorResult.ErrUnsupported)
                    {
                        app = AppResult.ErrElfLoad;
                    }
                    else
                    {
                        app = AppResult.MobileDeviceError;
                    }
                }
            }
            return app;
        }
        public AppResult Store(String fileName)
        {
            AppResult app = AppResult.Success;
            if (m_status != AppStatus.Idle)
            {
                app = AppResult.ErrStatus;
            }
            else
            {
                m_editor.FileName = fileName;
                ElfEditorResult elf = m_editor.Open();
                if (elf == ElfEditorResult.Success)
                {
                    // The current fields go into the editor before Store writes them, so the file
                    // gets whatever was last loaded, received or set.
                    m_editor.CommunicationConfig = m_communication;
                    m_editor.NodeinfoConfig = m_nodeinfo;
                    m_editor.ProtocolConfig = m_protocol;

                    // If Store succeeds but Close fails, the final result is still ErrElfStore.
                    app = (ElfEditorResult.Success == m_editor.Store() ? AppResult.Success : AppResult.ErrElfStore);

                    if (ElfEditorResult.Success != m_editor.Close())
                    {
                        app = AppResult.ErrElfStore;
                    }
                }
                else
                {
                    // As in Load, only ErrUnsupported maps to MobileDeviceError; every other Open
                    // failure maps to ErrElfStore.
                    if (elf != ElfEditorResult.ErrUnsupported)
                    {
                        app = AppResult.ErrElfStore;
                    }
                    else
                    {
                        app = AppResult.MobileDeviceError;
                    }
                }
            }
            return app;
        }

        /// <summary>
        /// These setters do not check m_status, so callers can replace records in any status.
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
        public Protocol ProtocolConfig
        {
            get
            {
                return m_protocol;
            }
            set
            {
                m_protocol = value;
            }
        }
        public Binding BindingConfig
        {
            get
            {
                return m_binding;
            }
            set
            {
                m_binding = value;
            }
        }
        /// <summary>
        /// Read-only: it changes only through Init, End and Completed.
        /// </summary>
        public AppStatus Status
        {
            get
            {
                return m_status;
            }
        }
        public String Result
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
        /// <summary>
        /// Maps ErrUnsupported to Unsupported and every other failure to ConnectError, which
        /// Completed treats as a failure.
        /// </summary>
        private void Connecting(object sender, DoWorkEventArgs e)
        {
            CommandResult connect = Command.Connect();
            if (connect == CommandResult.Success)
            {
                e.Result = AppCompletedCode.Success;
            }
            else
            {
                if (connect != CommandResult.ErrUnsupported)
                {
                    e.Result = AppCompletedCode.ConnectError;
                }
                else
                {
                    e.Result = AppCompletedCode.Unsupported;
                }
            }
            // Copied after e.Result is set, on every path.
            m_result = Command.m_result;
        }
        private void ConnectingAndReading(object sender, DoWorkEventArgs e)
        {
            CommandResult connectAndRead = Command.ConnectAndRead();
            if (connectAndRead == CommandResult.Success)
            {
                e.Result = AppCompletedCode.Success;
            }
            else
            {
                if (connectAndRead != CommandResult.ErrUnsupported)
                {
                    e.Result = AppCompletedCode.ConnectError;
                }
                else
                {
                    e.Result = AppCompletedCode.Unsupported;
                }
            }
            m_result = Command.m_result;
        }
        /// <summary>
        /// Maps failures with a two-level check: ErrConnect becomes ConnectError,
        /// Err7DataBitNonParity becomes DataBit7NonParityError, and any other failure becomes
        /// CommandError.
        /// </summary>
        private void Writing(object sender, DoWorkEventArgs e)
        {
            CommandResult write = Command.Write();
            if (write == CommandResult.Success)
            {
                e.Result = AppCompletedCode.Success;
            }
            else
            {
                if (write != CommandResult.ErrConnect)
                {
                    if (write != CommandResult.Err7DataBitNonParity)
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
            }
            m_result = Command.m_result;
        }
        /// <summary>
        /// Has the same shape as Writing but no 7-bit check: ErrConnect becomes ConnectError and
        /// every other failure becomes CommandError.
        /// </summary>
        private void InitWriting(object sender, DoWorkEventArgs e)
        {
            CommandResult write = Command.InitWrite();
            if (write == CommandResult.Success)
            {
                e.Result = AppCompletedCode.Success;
            }
            else
            {
                if (write != CommandResult.ErrConnect)
                {
                    e.Result = AppCompletedCode.CommandError;
                }
                else
                {
                    e.Result = AppCompletedCode.ConnectError;
                }
            }
            m_result = Command.m_result;
        }
    }
}
