using System;
using System.Globalization;
using RfModem.Domain.Common;

namespace RfModem.Domain.Modem
{
    // Contact-I/O unit: its own sequences and the AWT parser.
    public partial class Z5037Command
    {
        /// <summary>
        /// Reads the AWT value that ends a reply such as "awt is 5". Only 0..25 is accepted, the
        /// range of AwtToCommandData; anything else throws ErrCommand, which the echo check in
        /// SetAwt relies on.
        /// </summary>
        public static int CommandDataToAwt(String data)
        {
            Int32 awt;

            if (!Int32.TryParse(data.Substring(data.LastIndexOf(' ') + 1), NumberStyles.None, CultureInfo.InvariantCulture, out awt)
             || (0 > awt)
             || (25 < awt))
            {
                throw (CommandResult.ErrCommand);
            }

            return awt;
        }

        /// <summary>
        /// Opens the port with m_communication and identifies the unit. Only a DryContactNode is
        /// accepted, and this unit has no version check.
        /// </summary>
        public static new CommandResult Connect()
        {
            return Run(OpenAndIdentify);
        }

        /// <summary>
        /// Connect, then GetAllParam: serial settings, AWT, AES enable and type, and the DIDO and
        /// wireless settings. The flow control and the settings GetAllParam does not read keep
        /// the values handed in.
        /// </summary>
        public static new CommandResult ConnectAndRead()
        {
            return Run(delegate
            {
                OpenAndIdentify();
                GetAllParam();
            });
        }

        /// <summary>
        /// Writes m_communication, m_nodeinfo and the wireless and DIDO caches to the unit. The
        /// serial settings go last, because each of them may reopen the port.
        /// </summary>
        public static new CommandResult Write()
        {
            return Run(WriteAll);
        }

        /// <summary>
        /// Restores the factory settings: AES off first, then ~INIT=.
        /// </summary>
        public static new CommandResult InitWrite()
        {
            return Run(delegate
            {
                OpenIfClosed();
                if (!IsConnect())
                {
                    throw (CommandResult.ErrConnect);
                }
                SetAESEncInit();
                SetInit();
            });
        }

        /// <summary>
        /// Runs one sequence on the worker thread. Nothing in the command code catches, so every
        /// failure ends here: a thrown CommandResult is returned as it is, any other exception
        /// (a malformed reply, a closed port) becomes ErrCommand. m_result tells the outcome.
        /// </summary>
        private static CommandResult Run(Action sequence)
        {
            CommandResult result;
            String detail = "";

            try
            {
                sequence();
                result = CommandResult.Success;
            }
            catch (CommandResult r)
            {
                result = r;
            }
            catch (Exception e)
            {
                result = CommandResult.ErrCommand;
                detail = ": " + e.Message;
            }

            Command.m_result = result.Message + detail;
            return result;
        }

        private static void OpenAndIdentify()
        {
            // The serial settings to connect with become the ones the setters compare against.
            Command.Close();
            Command.m_current = Command.m_communication;
            OpenPort();

            if (!IsConnect())
            {
                throw (CommandResult.ErrConnect);
            }
            // GetSoftwareName returns true when ~NAME? got no reply.
            if (GetSoftwareName())
            {
                throw (CommandResult.ErrCommand);
            }
            if (!checkFirmWareName())
            {
                throw (CommandResult.ErrUnsupported);
            }
            GetCmdIF();
        }

        /// <summary>
        /// Write and InitWrite normally run on the port Connect left open; if it is closed, it is
        /// opened with m_communication.
        /// </summary>
        private static void OpenIfClosed()
        {
            if (!Command.m_port.IsOpen)
            {
                Command.m_current = Command.m_communication;
                OpenPort();
            }
        }

        private static void OpenPort()
        {
            try
            {
                Command.Open();
            }
            catch (Exception)
            {
                throw (CommandResult.ErrConnect);
            }
        }

        private static void WriteAll()
        {
            // Copies, since the setters update the caches they are read from.
            Communication communication = Command.m_communication;
            Nodeinfo nodeinfo = Command.m_nodeinfo;
            Wirelessinfo wireless = WirelessCommand.WirelessinfoConfig;
            Didoinfo dido = DidoCommand.DidoinfoConfig;

            OpenIfClosed();
            if (!IsConnect())
            {
                throw (CommandResult.ErrConnect);
            }

            SetExtendedGroup(nodeinfo.ExtendedGroup);
            SetAESEncrypt(nodeinfo);

            // The channel modes go first, since they decide which channels are valid.
            WirelessCommand.SetChMode(wireless.ChMode);
            WirelessCommand.SetOpMode(wireless.OpMode);
            WirelessCommand.SetCh(wireless.Ch);
            WirelessCommand.SetNodeId(wireless.NodeId);
            WirelessCommand.SetGrpId(wireless.GrpId);

            DidoCommand.SetDoBind(dido.Do1Bind, dido.Do2Bind, dido.Do3Bind);
            DidoCommand.SetDoInvert(dido.Do1Invert, dido.Do2Invert, dido.Do3Invert);
            DidoCommand.SetDoOffDelay(dido.DoOffDelay);
            DidoCommand.SetDoOnDelay(dido.DoOnDelay);
            DidoCommand.SetDoKeepTime(dido.DoKeepTime);
            DidoCommand.SetDoKeepSignal(dido.DoKeepSignal);
            DidoCommand.SetDiDelay(dido.DiDelay);

            SetAwt(communication.Awt);
            SetIntfPort(communication.IntfPort);
            SetHandshake(communication.FlowControl);
            SetBaudRate(communication.BaudRate);
            SetDataBits(communication.DataBits);
            SetParity(communication.Parity);
            SetStopBits(communication.StopBits);
        }
    }
}
