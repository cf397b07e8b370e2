using System;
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
            return (int)CommandDataToNumber(data, 0, 25);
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
        /// wireless settings; then the extended group, which Write sets too, so what is read can
        /// be written back as it is. The flow control and the keys keep the values handed in.
        /// </summary>
        public static new CommandResult ConnectAndRead()
        {
            return Run(delegate
            {
                OpenAndIdentify();
                GetAllParam();
                GetExtendedGroup();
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
                Relink();
                SetAESEncInit();
                SetInit();
            });
        }

        /// <summary>
        /// Opens the port with the settings in m_communication; OpenPort has already had "ok" to
        /// ~CONNECT? from it.
        /// </summary>
        private static void OpenAndIdentify()
        {
            Command.Close();
            Command.m_current = Command.m_communication;
            Command.OpenPort();

            // GetSoftwareName returns false when ~NAME? got no reply.
            if (!GetSoftwareName())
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
        /// Write and InitWrite run on the port Connect left open; if it was closed since, it is
        /// reopened with m_current, and the unit must still answer.
        /// </summary>
        private static void Relink()
        {
            if (!Command.m_port.IsOpen)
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
            if (!IsConnect())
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

            Relink();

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
