/*
 * Configures a radio modem node over a text command channel: each operation sends a "~NAME?" style
 * query or "~NAME=value" setting through Command.Send, then reads the node's text reply with
 * Command.Receive. Replies are turned into typed values by the CommandDataTo* converters, which
 * match exact reply strings and throw CommandResult.ErrCommand on anything else; the
 * *ToCommandData helpers and the setters map typed values to the numeric codes the node expects
 * and throw CommandResult.ErrOutOfRange outside the accepted set. Setters read back the node's
 * echo and compare it with the requested value before updating the shared static state (m_current,
 * m_nodeinfo), and several of them call Command.Restart when m_portIF says the link is UART.
 * GetCmdIF sets m_portIF, so it should run before any setter whose restart decision depends on it.
 */
using System;
using System.IO.Ports;
using RfModem.Domain.Common;
using System.Text.RegularExpressions;

namespace RfModem.Domain.Modem
{
    public partial class Z5037Command : Command
    {
        /// <summary>
        /// Holds the raw reply to the last "~NAME?" query; GetSoftwareName writes the same text
        /// into Command.m_nodeinfo.SoftwareName.
        /// </summary>
        public static string m_NameSoft;

        /// <summary>
        /// Probes the node with "~CONNECT?" and reports true only if the reply is exactly "ok". A
        /// failed first attempt gets exactly one more try; after two non-"ok" replies the method
        /// returns false without throwing.
        /// </summary>
        public static  bool IsConnect()
        {
            bool connected = false;
            string resBuf,SendStr;
            SendStr = "~CONNECT?";
            /** Transmission command */
            Command.Send(SendStr);	/*~CONNECT?<CR>*/
            resBuf = Command.Receive();
            // String.Compare is case-sensitive here, so "OK" does not count, and a null reply
            // compares as not equal to "ok", leaving connected false.
            if (0 == String.Compare(resBuf, "ok"))
            {
                connected = true;
            } else {
                // Second and last attempt: the same command is resent and its reply judged by the
                // same exact "ok" test.
                Command.Send(SendStr);	/*~CONNECT?<CR>*/
                resBuf = Command.Receive();
                if (0 == String.Compare(resBuf, "ok")) {
                    connected = true;
                }
            }
            return connected;
        }

        /// <summary>
        /// Reads the node's software name with "~NAME?" and stores the reply in both m_NameSoft and
        /// m_nodeinfo.SoftwareName. Returns true only if the reply is neither null nor empty;
        /// checkFirmWareName later tests the stored name.
        /// </summary>
        public static bool GetSoftwareName()
        {
            string resBuf;

            bool gotName = false;

            /** Transmission command */
            Command.Send("~NAME?");	/*~NAME?<CR>*/

            /** Receive the response */
            resBuf = Command.Receive();

            // The reply is stored before it is checked, so an empty or null reply still overwrites
            // any name kept earlier.
            m_NameSoft = resBuf;
            /* Set ~NAME? */
            Command.m_nodeinfo.SoftwareName = resBuf;

            // Only the return value reflects an empty reply; the method does not throw for it.
            if (!String.IsNullOrEmpty(resBuf))  {
                gotName = true;
            }

            return gotName;

        }

        /// <summary>
        /// Loads the node's serial settings and radio options into Command.m_communication and
        /// Command.m_nodeinfo. One "~ALLPARAM?" produces several reply lines, which must be read in
        /// a fixed order; three more settings are then fetched by separate queries, and
        /// device-type-specific values follow only when DidoCommand or WirelessCommand report that
        /// type. Returns true whenever it finishes; an unrecognised reply surfaces as the
        /// CommandResult.ErrCommand thrown by the matching converter rather than as false.
        /// </summary>
        public static bool GetAllParam()
        {
            string resBuf;

            /** Transmission command */
            Command.Send("~ALLPARAM?");	/*~ALLPARAM?<CR>*/

            /** Receive the response */
            /* ************ node paramater ************ */
            resBuf = Command.Receive();
            // Reply lines are consumed strictly in the order baud rate, stop bits, parity, data
            // bits, interface port; reading them in another order would pass e.g. a "stopbit is 1
            // bit" line to CommandDataToBaudRate and throw.
            Command.m_communication.BaudRate = CommandDataToBaudRate(resBuf);
            resBuf = Command.Receive();
            Command.m_communication.StopBits = CommandDataToStopBits(resBuf);
            resBuf = Command.Receive();
            Command.m_communication.Parity = CommandDataToParity(resBuf);
            resBuf = Command.Receive();
            Command.m_communication.DataBits = CommandDataToDataBits(resBuf);
            resBuf = Command.Receive();
            Command.m_communication.IntfPort = CommandDataToIntfPort(resBuf);
            // A sixth reply line from "~ALLPARAM?" is read and not used; it is still consumed so
            // the next Receive gets the reply to "~NETENCENABLE?" instead of this leftover line.
            resBuf = Command.Receive();

            /* Process for AES Encryption enable */
            Command.Send("~NETENCENABLE?");
            // Each of the following settings is a separate query whose single reply is passed
            // straight to its converter.
            Command.m_nodeinfo.AESEncryptEnable = CommandDataToAESEncryptEnable(Command.Receive());
            /*Process end */ 

            /* ~AWT? */
            Command.Send("~AWT?");
            Command.m_communication.Awt = CommandDataToAwt(Command.Receive());

            /* Process for AES Encryption type */
            Command.Send("~AESMODE?");
            Command.m_nodeinfo.AESEncryptType = CommandDataToAESEncryptType(Command.Receive());
            /* Process end */


            /* Get param for DiDo if it's DiDo type */
            if (DidoCommand.IsDiDo()) { 
                // Only runs when DidoCommand.IsDiDo() is true; these getters issue their own
                // commands after the generic parameters above have been read.
                DidoCommand.GetDoBind();
                DidoCommand.GetDoInvert();
                DidoCommand.GetDoOffDelay();
                DidoCommand.GetDoOnDelay();
                DidoCommand.GetDoKeepTime();
                DidoCommand.GetDoKeepSignal();
                DidoCommand.GetDiDelay();
            }

            /* Get param for Switch if it's Switch type */
            if (WirelessCommand.IsSwitchParam()) { 
                // Only runs when WirelessCommand.IsSwitchParam() is true, after any DiDo reads, so
                // replies from the two groups do not interleave.
                WirelessCommand.GetChMode();
                WirelessCommand.GetOpMode();
                WirelessCommand.GetCh();
                WirelessCommand.GetNodeId();
                WirelessCommand.GetGrpId();
            }

            // No path returns false; failures arrive as exceptions from the converters or helper
            // calls.
            return true;

        }

        /// <summary>
        /// Queries "~WHITE?" and stores the parsed state in m_nodeinfo.WhiteningEnable; a reply
        /// other than "whitening on" or "whitening off" throws CommandResult.ErrCommand before
        /// anything is stored.
        /// </summary>
        public static void GetWhitening()
        {
            /** Transmission command */
            Command.Send("~WHITE?");	/*~WHITE?<CR>*/

            /** Receive the response */
            string resBuf = Command.Receive();

            /* Set White */
            Command.m_nodeinfo.WhiteningEnable = CommandDataToWhitening(resBuf);
        }

        /// <summary>
        /// Sends "~WHITE=0" or "~WHITE=1", then parses the node's echo and compares it with the
        /// request. A matching echo updates m_nodeinfo.WhiteningEnable if it differs; a mismatch
        /// throws CommandResult.ErrCommand and leaves m_nodeinfo unchanged.
        /// </summary>
        public static void SetWhitening(NodeinfoWhiteningEnable whitening)
        {
            /** Send white setting command */
            string command;
            // Only Disable maps to 0; every other enum value, including one outside the declared
            // members, is sent as 1.
            if (whitening == NodeinfoWhiteningEnable.Disable)
            {
                command = String.Format("~WHITE={0}", 0);
            }
            else
            {
                command = String.Format("~WHITE={0}", 1);
            }
            Command.Send(command);

            /** Compare getting whitening and setting whitening value */
            NodeinfoWhiteningEnable white = CommandDataToWhitening(Command.Receive());
            // The echo must parse to the requested value; e.g. requesting Enable and reading back
            // "whitening off" yields Disable and the else branch throws.
            if (whitening == white)
            {
                /* Compare node info and setting whitening value */
                if (Command.m_nodeinfo.WhiteningEnable != whitening)
                {
                    /* Set whitening */
                    Command.m_nodeinfo.WhiteningEnable = whitening;
                }
            }
            else
            {
                // Thrown after the command was already sent, so the node may hold a state that
                // m_nodeinfo does not reflect.
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~INIT=" and reads the reply with Receive(700) instead of the default Receive
        /// call. Only the exact reply "node was initialized" counts as success; then, on a UART
        /// link, Command.Restart is called. Any other reply throws CommandResult.ErrCommand.
        /// </summary>
        public static void SetInit()
        {
            /** Transmission  command */
            string resBuf;
            string nodeInitialized = "node was initialized";
            // String.Format with no arguments returns the format text unchanged, so the bytes sent
            // are just "~INIT=".
            Command.Send(String.Format("~INIT="));	/*~INIT_<CR>*/
            /** Receive the response */
            resBuf = Command.Receive(700);
            if (0 == String.Compare(resBuf, nodeInitialized))  {
                // Restart is limited to a UART link as recorded in m_portIF; on USB or Invalid the
                // method returns without it.
                if (Command.m_portIF == (int)CommandIFType.UART) {
                    Command.Restart();
                }

            }
            else
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~NETENCENABLE=1" and requires the reply "net encryption is disable". Code 1 is
        /// the same code SetAESEncryptEnable uses for NodeinfoAESEncryptEnable.Disable.
        /// </summary>
        public static void SetAESEncInit()
        {
            /** Transmission  command */
            string resBuf;
            string enc_disabled = "net encryption is disable";
            Command.Send(String.Format("~NETENCENABLE=1"));		
            /** Receive the response */
            resBuf = Command.Receive();
            // Any reply other than that exact text, including null, throws
            // CommandResult.ErrCommand.
            if (0 != String.Compare(resBuf, enc_disabled))  {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Reads the command interface with "~CMDIF?" and stores it as an int in Command.m_portIF,
        /// which the setters below compare with CommandIFType.UART to decide whether to restart.
        /// </summary>
        public static void GetCmdIF()
        {
            /** Transmission command */
            Command.Send("~CMDIF?");	/*~CMDIF?<CR>*/

            /** Receive the response */
            Command.m_portIF = CommandDataToCmdIF(Command.Receive());
        }

        /// <summary>
        /// Sends "~BAUD=" with the code from BaudRateToCommandData, e.g. 9600 becomes "~BAUD=2",
        /// and checks that the echo parses back to the same rate. On a match m_current.BaudRate is
        /// updated only if it changed, and a restart may follow; on a mismatch
        /// CommandResult.ErrCommand is thrown. An unsupported rate throws
        /// CommandResult.ErrOutOfRange before anything is sent.
        /// </summary>
        public static void SetBaudRate(int baudRate)
        {
            /** Transmission command */
            Command.Send(String.Format("~BAUD={0}", BaudRateToCommandData(baudRate)));	/*~BAUD={0}<CR>*/

            /** Receive the response */
            string resBuf = Command.Receive();

            /** Compare getting baudrate and setting baudrate value */
            if (baudRate == CommandDataToBaudRate(resBuf)) {
                /* Compare node info and setting baudrate value */
                if (Command.m_current.BaudRate != baudRate) {
                    /* Set baudrate */
                    Command.m_current.BaudRate = baudRate;
                    // Restart happens only on a UART link and only unless the current framing is 7
                    // data bits with no parity. E.g. DataBits 8 on UART restarts; DataBits 7 with
                    // Parity.None does not; any combination on USB does not.
                    if ((Command.m_current.DataBits != 7 || Command.m_current.Parity != Parity.None) && (Command.m_portIF ==  (int)CommandIFType.UART)) {
                        Command.Restart();
                    }
                }
            }
            else
            {
                // Covers both an echo of a different supported rate and an unrecognised reply,
                // which makes CommandDataToBaudRate throw first.
                throw (CommandResult.ErrCommand);
            }

        }

        /// <summary>
        /// Maps 7 data bits to code 2 and 8 to code 1, sends "~DBIT=" with it, and verifies the
        /// echo. The cached value, the restart rule and the error handling match SetBaudRate.
        /// </summary>
        public static void SetDataBits(int dataBits)
        {
            int command;

            /** Change setting databits value to command data */
            switch (dataBits)
            {
                // Same mapping as DataBitsToCommandData; any other bit count throws
                // CommandResult.ErrOutOfRange before sending.
                case 7:
                    command = 2;
                    break;
                case 8:
                    command = 1;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }
            
            /** Transmission command */
            Command.Send(String.Format("~DBIT={0}", command));	/*~DBIT={0}<CR>*/

            /** Receive the response */
            string resBuf = Command.Receive();
       
            /** Compare getting databits and setting databits value */
            if (dataBits == CommandDataToDataBits(resBuf)) {
                /* Compare node info and setting databits value */
                if (Command.m_current.DataBits != dataBits) {
                    /* Set databits */
                    Command.m_current.DataBits = dataBits;
                    // The condition is evaluated after the new value is stored, so switching to 7
                    // bits while parity is None skips the restart, while switching to 8 bits on
                    // UART restarts.
                    if ((Command.m_current.DataBits != 7 || Command.m_current.Parity != Parity.None) && (Command.m_portIF ==  (int)CommandIFType.UART)) {
                        Command.Restart();
                    }
                }
            }
            else
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~PARI=" with None=1, Even=2, Odd=3, then verifies the echo and updates
        /// m_current.Parity under the same rules as SetBaudRate.
        /// </summary>
        public static void SetParity(Parity parity)
        {
            int command;

            /** Change setting parity value to command data */
            switch (parity)
            {
                // Mark and Space are not accepted and fall to the default case, throwing
                // CommandResult.ErrOutOfRange.
                case Parity.None:
                    command = 1;
                    break;
                case Parity.Odd:
                    command = 3;
                    break;
                case Parity.Even:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /** Transmission command */
            Command.Send(String.Format("~PARI={0}", command));	/*~PARI={0}<CR>*/

            /** Receive the response */
            string resBuf = Command.Receive();

            /** Compare getting parity and setting parity value */
            if (parity == CommandDataToParity(resBuf))  {
                /* Compare node info and setting  value */
                if (Command.m_current.Parity != parity) {
                    /* Set parity */
                    Command.m_current.Parity = parity;
                    // With the new parity stored, a change to Parity.None while DataBits is 7
                    // skips the restart; a change to Even or Odd on UART always restarts.
                    if ((Command.m_current.DataBits != 7 || Command.m_current.Parity != Parity.None) && (Command.m_portIF ==  (int)CommandIFType.UART)) {
                        Command.Restart();
                    }
                }
            }
            else
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~SBIT=" with One=1 and Two=2, verifies the echo and updates m_current.StopBits;
        /// StopBits.None and OnePointFive throw CommandResult.ErrOutOfRange before sending.
        /// </summary>
        public static void SetStopBits(StopBits stopBits)
        {
            int command;

            /** Change setting stopbits value to command data */
            switch (stopBits)
            {
                case StopBits.One:
                    command = 1;
                    break;
                case StopBits.Two:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /** Transmission command */
            Command.Send(String.Format("~SBIT={0}", command));	/*~SBIT={0}<CR>*/

            /** Receive the response */
            string resBuf = Command.Receive();

            /** Compare getting stopbits and setting stopbits value */
            if (stopBits == CommandDataToStopBits(resBuf)) {
                /* Compare node info and setting stopbits value */
                if (Command.m_current.StopBits != stopBits) {
                    /* Set stopbits */
                    Command.m_current.StopBits = stopBits;
                    // Same restart rule as the other serial setters, evaluated after the stop bits
                    // are stored.
                    if ((Command.m_current.DataBits != 7 || Command.m_current.Parity != Parity.None) && (Command.m_portIF ==  (int)CommandIFType.UART)) {
                        Command.Restart();
                    }
                }
            }
            else
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Accepts 0 to 25 inclusive and sends the value itself, e.g. "~AWT=5". After a matching
        /// echo, m_current.Awt is updated if different and the usual UART restart rule applies; 26
        /// or -1 throws CommandResult.ErrOutOfRange without sending.
        /// </summary>
        public static void SetAwt(int awt)
        {
            /** Compare setting awt and outside range value */
            if (0 <= awt && 25 >= awt)
            {
                /** Transmission command */
                Command.Send(String.Format("~AWT={0}", awt));	/*~AWT={0}<CR>*/

                /** Receive the response */
                string resBuf = Command.Receive();

                /** Compare getting awt and setting awt main data */
                if (awt == CommandDataToAwt(resBuf))  {
                    /* Compare node info and setting awt  value */
                    if (Command.m_current.Awt != awt) {
                        /* Set awt */
                        Command.m_current.Awt = awt;
                        // Restart depends on the framing fields, not on the awt value; only a
                        // changed value reaches this check.
                        if ((Command.m_current.DataBits != 7 || Command.m_current.Parity != Parity.None) && (Command.m_portIF ==  (int)CommandIFType.UART)) {
                            Command.Restart();
                        }
                    }
                }
                else
                {
                    throw (CommandResult.ErrCommand);
                }
            }
            else
            {
                throw (CommandResult.ErrOutOfRange);
            }
        }

        /// <summary>
        /// Accepts port 1 or 2, sent unchanged as "~INTF=1" or "~INTF=2"; CommandDataToIntfPort
        /// maps the echo "intfport is RS485" to 1 and "intfport is USB" to 2.
        /// </summary>
        public static void SetIntfPort(int intfport)
        {
            int command;

            /** Change intfport to command data */
            switch (intfport)
            {
                case 1:
                    command = 1;
                    break;
                case 2:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }
            /** Transmission command */
            Command.Send(String.Format("~INTF={0}", command));	/*~INTF={0}<CR>*/

            /** Receive the response */
            string resBuf = Command.Receive();

            /** Compare getting IntfPort and setting IntfPort value */
            if (intfport == CommandDataToIntfPort(resBuf))
            {
                // Unlike the serial setters, the value is stored and a UART restart is made on
                // every matching echo, even when the port was already set.
                Command.m_current.IntfPort = intfport;
                if ((Command.m_portIF ==  (int)CommandIFType.UART)) {
                    Command.Restart();
                }
            }
            else
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~FLOW=" with None=1, XOnXOff=2, RequestToSend=3; Handshake.RequestToSendXOnXOff
        /// throws CommandResult.ErrOutOfRange before sending.
        /// </summary>
        public static void SetHandshake(Handshake handshake)
        {
            int command;

            /** Change setting flowControl value to command data */
            switch (handshake)
            {
                case Handshake.None:
                    command = 1;
                    break;
                case Handshake.XOnXOff:
                    command = 2;
                    break;
                case Handshake.RequestToSend:
                    command = 3;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /** Transmission command */
            Command.Send(String.Format("~FLOW={0}", command));     /*~FLOW={0}<CR>*/

            /** Receive the response */
            string resBuf = Command.Receive();

            /** Compare getting flowControl and setting flowControl value */
            if (handshake == CommandDataToFlowControl(resBuf))
            {
                // Stored and restarted on every matching echo on UART, without first comparing
                // with m_current.FlowControl.
                Command.m_current.FlowControl = handshake;
                if ((Command.m_portIF ==  (int)CommandIFType.UART)) {
                    Command.Restart();
                }
            }
            else
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Accepts 0 to 10000; as a uint the offset cannot be negative, so only the upper bound is
        /// tested. The echo is checked through CommandDataToIdOffset, and nothing is cached locally
        /// on success.
        /// </summary>
        public static void SetIdOffset(uint offset)
        {
            /** Compare setting offset and outside range value */
            if (10000 >= offset)
            {
                /** Transmission command */
                Command.Send(String.Format("~HODR={0}", offset));
                /** Receive the response */
                string resBuf = Command.Receive();

                /** Compare getting idOffset and setting idOffset main data */
                if (offset != CommandDataToIdOffset(resBuf))
                {
                    throw (CommandResult.ErrCommand);
                }
            }
            else
            {
                throw (CommandResult.ErrOutOfRange);
            }
        }

        /// <summary>
        /// Sends "~SNCP=1" for Disable or "~SNCP=2" for Enable and throws CommandResult.ErrCommand
        /// unless the echo parses to the same mode; no shared state is changed.
        /// </summary>
        public static void SetAutoParamSync(NodeinfoAutoParamSyncEnable mode)
        {
            uint command;

            switch (mode)
            {
                case NodeinfoAutoParamSyncEnable.Disable:
                    command = 1;
                    break;
                case NodeinfoAutoParamSyncEnable.Enable:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /* Send command */
            Command.Send(String.Format("~SNCP={0}", command));  /* ~SNCP={0}<CR> */

            /*Compare getting autoparamsyncmode and value that set*/
            string resBuff = Command.Receive();
            // The echo text "Synchronize Params is disable" or "... is enable" must match exactly,
            // including capitals.
            if (mode != CommandDataToAutoParamSync(resBuff))
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~EGRP=1" for Disable or "~EGRP=2" for Enable; the node echoes "group is fix" or
        /// "group is extended". No shared state is updated.
        /// </summary>
        public static void SetExtendedGroup(NodeinfoExtendedGroup mode)
        {
            uint command;

            switch (mode)
            {
                case NodeinfoExtendedGroup.Disable:
                    command = 1;
                    break;
                case NodeinfoExtendedGroup.Enable:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /* Send command */
            Command.Send(String.Format("~EGRP={0}", command));  /* ~EGRP={0}<CR> */

            /*Compare getting extendedgroup mode and value that set*/
            string resBuff = Command.Receive();
            if (mode != CommandDataToExtendedGroup(resBuff))
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~NETENCENABLE=1" or "=2" and requires an echo of the same state; shared state is
        /// not updated, so m_nodeinfo.AESEncryptEnable keeps whatever GetAllParam last read.
        /// </summary>
        public static void SetAESEncryptEnable(NodeinfoAESEncryptEnable mode)
        {
            uint command;

            switch (mode)
            {
                case NodeinfoAESEncryptEnable.Disable:
                    command = 1;
                    break;
                case NodeinfoAESEncryptEnable.Enable:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /* Send command */
            Command.Send(String.Format("~NETENCENABLE={0}", command));  /* ~NETENCENABLE={0}<CR> */

            /*Compare getting aesencryptmode and value that set*/
            string resBuff = Command.Receive();
            if (mode != CommandDataToAESEncryptEnable(resBuff))
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~AESMODE=1" for AES128 or "=2" for AES256 and verifies the echo "aesmode is
        /// aes128" or "aesmode is aes256".
        /// </summary>
        public static void SetAESEncryptType(NodeinfoAESEncryptType mode)
        {
            uint command;

            switch (mode)
            {
                case NodeinfoAESEncryptType.AES128:
                    command = 1;
                    break;
                case NodeinfoAESEncryptType.AES256:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /* Send command */
            Command.Send(String.Format("~AESMODE={0}", command));  /* ~AESMODE={0}<CR> */

            /*Compare getting aesencrypttype and value that set*/
            string resBuff = Command.Receive();
            if (mode != CommandDataToAESEncryptType(resBuff))
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Sends "~ENCE=1" or "=2"; the echo is checked with CommandDataToEncryptEnable, which
        /// expects the same "net encryption is ..." texts as the AES enable query.
        /// </summary>
        public static void SetEncryptEnable(NodeinfoEncryptEnable mode)
        {
            uint command;

            switch (mode)
            {
                case NodeinfoEncryptEnable.Disable:
                    command = 1;
                    break;
                case NodeinfoEncryptEnable.Enable:
                    command = 2;
                    break;
                default:
                    throw (CommandResult.ErrOutOfRange);
            }

            /* Send command */
            Command.Send(String.Format("~ENCE={0}", command));	/* ~ENCE={0}<CR> */

             /*Compare getting encryptmode and value that set*/
             string resBuff = Command.Receive();
            if (mode != CommandDataToEncryptEnable(resBuff))
            {
                throw (CommandResult.ErrCommand);
            }
        }

        /// <summary>
        /// Builds a 32-byte key from sixteen 16-bit words, AESEncryptKey1 to AESEncryptKey16, each
        /// split high byte first, and sends it as "~ENCKEY=0xHH,0xHH,...". Every word must be at
        /// most 0xffff; the first one above that throws CommandResult.ErrOutOfRange before anything
        /// is sent.
        /// </summary>
        public static void SetAESEncryptKey(Nodeinfo nodeinfo)
        {
            // An object[] is used so String.Format takes it as its params array and fills {0} to
            // {31} from the 32 entries.
            object[] aesKeyParam = new object[32];
            if (0xffff < nodeinfo.AESEncryptKey1)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            // Example: AESEncryptKey1 = 0x1A2B gives entries 0x1A and 0x2B, formatted by X2 as
            // "0x1A,0x2B" at the start of the key list.
            aesKeyParam[0] = (byte)(nodeinfo.AESEncryptKey1 >> 8);
 
            if (0xffff < nodeinfo.AESEncryptKey1)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[1] = (byte)nodeinfo.AESEncryptKey1;

            if (0xffff < nodeinfo.AESEncryptKey2)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[2] = (byte)(nodeinfo.AESEncryptKey2 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey2)
            {
               throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[3] = (byte)nodeinfo.AESEncryptKey2;

            if (0xffff < nodeinfo.AESEncryptKey3)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[4] = (byte)(nodeinfo.AESEncryptKey3 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey3)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[5] = (byte)nodeinfo.AESEncryptKey3;

            if (0xffff < nodeinfo.AESEncryptKey4)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[6] = (byte)(nodeinfo.AESEncryptKey4 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey4)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[7] = (byte)nodeinfo.AESEncryptKey4;

            if (0xffff < nodeinfo.AESEncryptKey5)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[8] = (byte)(nodeinfo.AESEncryptKey5 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey5)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[9] = (byte)nodeinfo.AESEncryptKey5;

            if (0xffff < nodeinfo.AESEncryptKey6)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[10] = (byte)(nodeinfo.AESEncryptKey6 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey6)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[11] = (byte)nodeinfo.AESEncryptKey6;

            if (0xffff < nodeinfo.AESEncryptKey7)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[12] = (byte)(nodeinfo.AESEncryptKey7 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey7)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[13] = (byte)nodeinfo.AESEncryptKey7;

            if (0xffff < nodeinfo.AESEncryptKey8)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[14] = (byte)(nodeinfo.AESEncryptKey8 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey8)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[15] = (byte)nodeinfo.AESEncryptKey8;

            if (0xffff < nodeinfo.AESEncryptKey9)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[16] = (byte)(nodeinfo.AESEncryptKey9 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey9)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[17] = (byte)nodeinfo.AESEncryptKey9;

            if (0xffff < nodeinfo.AESEncryptKey10)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[18] = (byte)(nodeinfo.AESEncryptKey10 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey10)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[19] = (byte)nodeinfo.AESEncryptKey10;

            if (0xffff < nodeinfo.AESEncryptKey11)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[20] = (byte)(nodeinfo.AESEncryptKey11 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey11)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[21] = (byte)nodeinfo.AESEncryptKey11;

            if (0xffff < nodeinfo.AESEncryptKey12)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[22] = (byte)(nodeinfo.AESEncryptKey12 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey12)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[23] = (byte)nodeinfo.AESEncryptKey12;

            if (0xffff < nodeinfo.AESEncryptKey13)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[24] = (byte)(nodeinfo.AESEncryptKey13 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey13)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[25] = (byte)nodeinfo.AESEncryptKey13;

            if (0xffff < nodeinfo.AESEncryptKey14)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[26] = (byte)(nodeinfo.AESEncryptKey14 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey14)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[27] = (byte)nodeinfo.AESEncryptKey14;

            if (0xffff < nodeinfo.AESEncryptKey15)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[28] = (byte)(nodeinfo.AESEncryptKey15 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey15)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[29] = (byte)nodeinfo.AESEncryptKey15;

            if (0xffff < nodeinfo.AESEncryptKey16)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            aesKeyParam[30] = (byte)(nodeinfo.AESEncryptKey16 >> 8);

            if (0xffff < nodeinfo.AESEncryptKey16)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            // The cast to byte keeps the low 8 bits, so the range checks are what stop larger
            // words from being silently truncated.
            aesKeyParam[31] = (byte)nodeinfo.AESEncryptKey16;

        
           /* Send command */
            Command.Send(String.Format("~ENCKEY=0x{0:X2},0x{1:X2},0x{2:X2},0x{3:X2},0x{4:X2},0x{5:X2},0x{6:X2},0x{7:X2},0x{8:X2},0x{9:X2},0x{10:X2},0x{11:X2},0x{12:X2},0x{13:X2},0x{14:X2},0x{15:X2},0x{16:X2},0x{17:X2},0x{18:X2},0x{19:X2},0x{20:X2},0x{21:X2},0x{22:X2},0x{23:X2},0x{24:X2},0x{25:X2},0x{26:X2},0x{27:X2},0x{28:X2},0x{29:X2},0x{30:X2},0x{31:X2}", aesKeyParam));  /* ~ENCKEY=...<CR> */
            // The reply is read so it does not linger for the next command, but its content is not
            // checked.
            Command.Receive();

        }

        /// <summary>
        /// Sends "~ENCREST=" and accepts only the reply "enc reset"; anything else throws
        /// CommandResult.ErrCommand. CommandDataToAESEncryptReset tests the same text.
        /// </summary>
        public static void SetAESEncryptInit()
        {
            Command.Send(String.Format("~ENCREST="));		
            /** Receive the response */
            string resBuf = Command.Receive();
            if (0 != String.Compare(resBuf, "enc reset")) {
                throw (CommandResult.ErrCommand);
            }
        }


        /// <summary>
        /// Same layout as SetAESEncryptKey but with eight words, EncryptKey1 to EncryptKey8, giving
        /// 16 bytes sent as "~ENCR=0xHH,...".
        /// </summary>
        public static void SetEncryptKey(Nodeinfo nodeinfo)
        {
            // Sixteen boxed bytes fill placeholders {0} to {15}; every word is range checked
            // against 0xffff before its bytes are stored.
            object[] encKeyParam = new object[16];
            if (0xffff < nodeinfo.EncryptKey1)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[0] = (byte)(nodeinfo.EncryptKey1 >> 8);
 
            if (0xffff < nodeinfo.EncryptKey1)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[1] = (byte)nodeinfo.EncryptKey1;

            if (0xffff < nodeinfo.EncryptKey2)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[2] = (byte)(nodeinfo.EncryptKey2 >> 8);

            if (0xffff < nodeinfo.EncryptKey2)
            {
               throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[3] = (byte)nodeinfo.EncryptKey2;

            if (0xffff < nodeinfo.EncryptKey3)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[4] = (byte)(nodeinfo.EncryptKey3 >> 8);

            if (0xffff < nodeinfo.EncryptKey3)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[5] = (byte)nodeinfo.EncryptKey3;

            if (0xffff < nodeinfo.EncryptKey4)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[6] = (byte)(nodeinfo.EncryptKey4 >> 8);

            if (0xffff < nodeinfo.EncryptKey4)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[7] = (byte)nodeinfo.EncryptKey4;

            if (0xffff < nodeinfo.EncryptKey5)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[8] = (byte)(nodeinfo.EncryptKey5 >> 8);

            if (0xffff < nodeinfo.EncryptKey5)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[9] = (byte)nodeinfo.EncryptKey5;

            if (0xffff < nodeinfo.EncryptKey6)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[10] = (byte)(nodeinfo.EncryptKey6 >> 8);

            if (0xffff < nodeinfo.EncryptKey6)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[11] = (byte)nodeinfo.EncryptKey6;

            if (0xffff < nodeinfo.EncryptKey7)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[12] = (byte)(nodeinfo.EncryptKey7 >> 8);

            if (0xffff < nodeinfo.EncryptKey7)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[13] = (byte)nodeinfo.EncryptKey7;

            if (0xffff < nodeinfo.EncryptKey8)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[14] = (byte)(nodeinfo.EncryptKey8 >> 8);

            if (0xffff < nodeinfo.EncryptKey8)
            {
                throw (CommandResult.ErrOutOfRange);
            }
            encKeyParam[15] = (byte)nodeinfo.EncryptKey8;

        
           /* Send command */
            Command.Send(String.Format("~ENCR=0x{0:X2},0x{1:X2},0x{2:X2},0x{3:X2},0x{4:X2},0x{5:X2},0x{6:X2},0x{7:X2},0x{8:X2},0x{9:X2},0x{10:X2},0x{11:X2},0x{12:X2},0x{13:X2},0x{14:X2},0x{15:X2}", encKeyParam));  /* ~ENCR=...<CR> */
            // As with the AES key, the reply is consumed without being checked.
            Command.Receive();

        }

        /// <summary>
        /// Extracts byte number idx (1 to 16) from a comma-separated reply of 16 hex fields and
        /// writes it through retKey. The first field has its first 17 characters skipped before the
        /// hex digits are parsed; later fields are parsed whole. A reply with no comma throws
        /// CommandResult.ErrCommand, and Convert.ToByte throws on text that is not hex or exceeds
        /// 0xFF.
        /// </summary>
        public static unsafe void ParseCommandDataOfEncryptKey(string response, uint idx, uint* retKey)
        {
            string rest = response;

            // The first comma ends field 0; without one the reply cannot hold the 16 fields, so
            // the method throws.
            int pos = response.IndexOf(',');

            if (-1 == pos)
            {
                throw (CommandResult.ErrCommand);
            }
            else
            {
                string field = response.Substring(0, pos);

                uint data1,cnt;
                // Convert.ToByte with base 16 accepts an optional 0x prefix, so a field such as
                // "0x1F" parses as 31.
                data1 = (uint)Convert.ToByte(field.Substring(17),16);

                // idx 1 is answered from the first field and the loop is skipped.
                if ((idx -1) == 0)
                {
                    *retKey =  data1;
                }
                else
                {
                    // cnt is the 0-based index of the field just cut off rest. Each pass drops
                    // everything up to and including the previous comma.
                    cnt = 1;

                    // Walks fields 1 to 14, each followed by a comma. The loop stops early when
                    // cnt equals idx-1; e.g. idx 3 stops at cnt 2, the third field.
                    do
                    {
                        rest = rest.Substring(pos+1);
                        pos = rest.IndexOf(',');
                        if (-1 == pos)
                        {
                            throw (CommandResult.ErrCommand);
                        }
                        else
                        {
                            field = rest.Substring(0, pos);
                            data1 = (uint)Convert.ToByte(field.Substring(0),16);
                            // idx is uint, so for idx 0 the value idx-1 wraps to 0xFFFFFFFF and
                            // never matches any cnt here.
                            if ((idx-1) == cnt) {
                                *retKey = data1;
                                break;
                            }
                        }
                        cnt++;

                    } while(cnt < 16-1);

                    // Reached only when no field 1 to 14 matched. The text after the fifteenth
                    // comma is field 15, which has no trailing comma; this is where idx 16, and
                    // any idx that matched nothing above, is answered.
                    if (cnt == 16-1) {
                        rest = rest.Substring(pos+1);
                        field = rest.Substring(0, rest.Length);
                        *retKey = (uint)Convert.ToByte(field.Substring(0),16);
                    }

                }
 
            }
 
        }


        /// <summary>
        /// Applies AES settings in a fixed order: the enable state always, then, only when it is
        /// Enable, the type followed by either a direct key or a key reset. With AES disabled the
        /// type and key are not sent; with a key setting other than Direct or Initial no key
        /// command is sent. Any step's exception stops the sequence, leaving earlier steps applied
        /// on the node.
        /// </summary>
        public static void SetAESEncrypt(Nodeinfo nodeinfo) 
        {
            SetAESEncryptEnable(nodeinfo.AESEncryptEnable);
            if (nodeinfo.AESEncryptEnable == NodeinfoAESEncryptEnable.Enable) {
                SetAESEncryptType(nodeinfo.AESEncryptType);
                // Direct sends the key words from nodeinfo; Initial asks the node to reset its key
                // with "~ENCREST=".
                if (nodeinfo.AESEncryptKeySetting == NodeinfoAESEncryptKeySetting.Direct) {
                    SetAESEncryptKey(nodeinfo);
                } else if (nodeinfo.AESEncryptKeySetting == NodeinfoAESEncryptKeySetting.Initial) {
                    SetAESEncryptInit();
                }
            }
        }

        /// <summary>
        /// Sends the enable state and then the key; the key is sent even when encryption is being
        /// disabled, and a key word over 0xffff throws only after the enable command has been
        /// applied.
        /// </summary>
        public static void SetEncrypt(Nodeinfo nodeinfo)
        {
            SetEncryptEnable(nodeinfo.EncryptEnable);
            SetEncryptKey(nodeinfo);
        }

        /// <summary>
        /// Maps the "~CMDIF?" reply "INVALID", "UART" or "USB" to the CommandIFType value as an
        /// int, matching case exactly.
        /// </summary>
        public static int CommandDataToCmdIF(string response)
        {
            if (0 == String.Compare(response, "INVALID"))
            {
                return (int)CommandIFType.Invalid;
            }
            else if (0 == String.Compare(response, "UART"))
            {
                return (int)CommandIFType.UART;
            }
            else if (0 == String.Compare(response, "USB"))
            {
                return (int)CommandIFType.USB;
            }

            // Any other reply, including null, throws CommandResult.ErrCommand, so m_portIF is
            // left unchanged by GetCmdIF.
            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Accepts only the eight exact "baudrate is N bps" texts, e.g. "baudrate is 9600 bps"
        /// gives 9600; any other spacing, capitals or rate throws CommandResult.ErrCommand.
        /// </summary>
        public static int CommandDataToBaudRate(string response)
        {
            if (0 == String.Compare(response, "baudrate is 2400 bps"))
            {
                return 2400;
            }
            else if (0 == String.Compare(response, "baudrate is 4800 bps"))
            {
                return 4800;
            }
            else if (0 == String.Compare(response, "baudrate is 9600 bps"))
            {
                return 9600;
            }
            else if (0 == String.Compare(response, "baudrate is 19200 bps"))
            {
                return 19200;
            }
            else if (0 == String.Compare(response, "baudrate is 38400 bps"))
            {
                return 38400;
            }
            else if (0 == String.Compare(response, "baudrate is 57600 bps"))
            {
                return 57600;
            }
            else if (0 == String.Compare(response, "baudrate is 76800 bps"))
            {
                return 76800;
            }
            else if (0 == String.Compare(response, "baudrate is 115200 bps"))
            {
                return 115200;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Parses "databit is 8 bit" or "databit is 7 bit"; no other data bit reply is accepted.
        /// </summary>
        public static int CommandDataToDataBits(string response)
        {
            if (0 == String.Compare(response, "databit is 8 bit"))  {
                return 8;
            }
            else if (0 == String.Compare(response, "databit is 7 bit")) {
                return 7;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Recognises none, even and odd parity replies only; Mark and Space cannot be produced,
        /// matching the values SetParity accepts.
        /// </summary>
        public static Parity CommandDataToParity(string response)
        {
            if (0 == String.Compare(response, "parity is none"))  {
                return Parity.None;
            }
            else if (0 == String.Compare(response, "parity is even")) {
                return Parity.Even;
            }
            else if (0 == String.Compare(response, "parity is odd")) {
                return Parity.Odd;
            }


            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Parses "stopbit is 1 bit" to StopBits.One and "stopbit is 2 bit" to StopBits.Two.
        /// </summary>
        public static StopBits CommandDataToStopBits(string response)
        {
            if (0 == String.Compare(response, "stopbit is 1 bit")) {
                return StopBits.One;
            }
            else if (0 == String.Compare(response, "stopbit is 2 bit")) {
                return StopBits.Two;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Returns 1 for RS485 and 2 for USB, the same numbers SetIntfPort and
        /// IntfPortToCommandData accept.
        /// </summary>
        public static int CommandDataToIntfPort(string response)
        {
            if (0 == String.Compare(response, "intfport is RS485")) {
                return 1;
            }
            else if (0 == String.Compare(response, "intfport is USB")) {
                return 2;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Parses the three flow-control replies; RequestToSend is returned for "flowctl is
        /// Rts/Cts".
        /// </summary>
        public static Handshake CommandDataToFlowControl(string response)
        {
            if (0 == String.Compare(response, "flowctl is disable")) {
                return Handshake.None;
            }
            else if (0 == String.Compare(response, "flowctl is Xon/Xoff")) {
                return Handshake.XOnXOff;
            }
            else if (0 == String.Compare(response, "flowctl is Rts/Cts")) {
                return Handshake.RequestToSend;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Parses the "~SNCP" echo; the capital S and P must match.
        /// </summary>
        public static NodeinfoAutoParamSyncEnable CommandDataToAutoParamSync(string response)
        {
            if (0 == String.Compare(response, "Synchronize Params is disable"))
            {
                return NodeinfoAutoParamSyncEnable.Disable;
            }
            else if (0 == String.Compare(response, "Synchronize Params is enable"))
            {
                return NodeinfoAutoParamSyncEnable.Enable;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// "group is fix" maps to Disable and "group is extended" to Enable.
        /// </summary>
        public static NodeinfoExtendedGroup CommandDataToExtendedGroup(string response)
        {
            if (0 == String.Compare(response, "group is fix"))
            {
                return NodeinfoExtendedGroup.Disable;
            }
            else if (0 == String.Compare(response, "group is extended"))
            {
                return NodeinfoExtendedGroup.Enable;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Used both by GetAllParam for the "~NETENCENABLE?" query and by SetAESEncryptEnable to
        /// verify its echo.
        /// </summary>
        public static NodeinfoAESEncryptEnable CommandDataToAESEncryptEnable(string response)
        {
            if (0 == String.Compare(response, "net encryption is disable"))
            {
                return NodeinfoAESEncryptEnable.Disable;
            }
            else if (0 == String.Compare(response, "net encryption is enable"))
            {
                return NodeinfoAESEncryptEnable.Enable;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Parses the "~AESMODE" reply into AES128 or AES256; other replies throw
        /// CommandResult.ErrCommand.
        /// </summary>
        public static NodeinfoAESEncryptType CommandDataToAESEncryptType(string response)
        {
            if (0 == String.Compare(response, "aesmode is aes128"))
            {
                return NodeinfoAESEncryptType.AES128;
            }
            else if (0 == String.Compare(response, "aesmode is aes256"))
            {
                return NodeinfoAESEncryptType.AES256;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Unlike the other converters this returns false instead of throwing when the reply is not
        /// "enc reset".
        /// </summary>
        public static bool CommandDataToAESEncryptReset(string response)
        {
            bool ret = false;

            if (0 == String.Compare(response, "enc reset")) {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// "whitening on" maps to Enable and "whitening off" to Disable; these are the replies
        /// SetWhitening and GetWhitening expect.
        /// </summary>
        public static NodeinfoWhiteningEnable CommandDataToWhitening(string response)
        {
            if (0 == String.Compare(response, "whitening on"))
            {
                return NodeinfoWhiteningEnable.Enable;
            }
            else if (0 == String.Compare(response, "whitening off"))
            {
                return NodeinfoWhiteningEnable.Disable;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Matches the same reply texts as CommandDataToAESEncryptEnable but returns the
        /// NodeinfoEncryptEnable type.
        /// </summary>
        public static NodeinfoEncryptEnable CommandDataToEncryptEnable(string response)
        {
            string enableText;
            string disableText;
            enableText = "net encryption is enable";
            disableText = "net encryption is disable";

            if (0 == String.Compare(response, disableText))
            {
                return NodeinfoEncryptEnable.Disable;
            }
            else if (0 == String.Compare(response, enableText))
            {
                return NodeinfoEncryptEnable.Enable;
            }

            throw (CommandResult.ErrCommand);
        }

        /// <summary>
        /// Gives the "~BAUD=" code for a rate. Codes 0 to 5 follow the rates in ascending order,
        /// but 115200 is 6 and 76800 is 7; e.g. 76800 sends "~BAUD=7". Any other rate throws
        /// CommandResult.ErrOutOfRange.
        /// </summary>
        public static int BaudRateToCommandData(int baudRate)
        {
            switch (baudRate) {
                case 2400:
                    return 0;
                case 4800:
                    return 1;
                case 9600:
                    return 2;
                case 19200:
                    return 3;
                case 38400:
                    return 4;
                case 57600:
                    return 5;
                case 115200:
                    return 6;
                case 76800:
                    return 7;
            }
            throw (CommandResult.ErrOutOfRange);
            
        }

        /// <summary>
        /// Uses the same codes as SetDataBits: 8 bits is 1 and 7 bits is 2.
        /// </summary>
        public static int DataBitsToCommandData(int dataBits)
        {   
            switch (dataBits) {
                case 7:
                    return 2;
                case 8:
                    return 1;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// None=1, Even=2, Odd=3, the same codes SetParity sends.
        /// </summary>
        public static int ParityToCommandData(Parity parity)
        {
            switch (parity) {
                case Parity.None:
                    return 1;
                case Parity.Even:
                    return 2;
                case Parity.Odd:
                    return 3;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// One=1 and Two=2; other StopBits values throw CommandResult.ErrOutOfRange.
        /// </summary>
        public static int StopBitsToCommandData(StopBits stopBits)
        {
            switch (stopBits) {
                case StopBits.One:
                    return 1;
                case StopBits.Two:
                    return 2;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// The "~AWT=" code is the value itself, accepted only in 0 to 25.
        /// </summary>
        public static int AwtToCommandData(int awt)
        {
            if (0 <= awt && 25 >= awt) {
                return awt;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// Interface ports 1 and 2 pass through unchanged; others throw
        /// CommandResult.ErrOutOfRange.
        /// </summary>
        public static int IntfPortToCommandData(int intfport)
        {
            switch (intfport) {
                case 1:
                    return 1;
                case 2:
                    return 2;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// None=1, XOnXOff=2, RequestToSend=3, matching SetHandshake.
        /// </summary>
        public static int FlowControlToCommandData(Handshake flowControl)
        {
            switch (flowControl) {
                case Handshake.None:
                    return 1;
                case Handshake.XOnXOff:
                    return 2;
                case Handshake.RequestToSend:
                    return 3;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// Passes the offset through when it is at most 10000, the limit SetIdOffset also applies.
        /// </summary>
        public static uint IdOffsetToCommandData(uint offset)
        {
            if (10000 >= offset)
            {
                return offset;
            }
            else
            {
                throw (CommandResult.ErrOutOfRange);
            }
        }

        /// <summary>
        /// Disable=1 and Enable=2, the same codes sent by SetAutoParamSync.
        /// </summary>
        public static uint AutoParamSyncToCommandData(NodeinfoAutoParamSyncEnable mode)
        {
            switch (mode)
            {
                case NodeinfoAutoParamSyncEnable.Disable:
                    return (uint)1;
                case NodeinfoAutoParamSyncEnable.Enable:
                    return (uint)2;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// Disable=1 and Enable=2, as in SetExtendedGroup.
        /// </summary>
        public static uint ExtendedGroupToCommandData(NodeinfoExtendedGroup mode)
        {
            switch (mode)
            {
                case NodeinfoExtendedGroup.Disable:
                    return (uint)1;
                case NodeinfoExtendedGroup.Enable:
                    return (uint)2;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// Disable=1 and Enable=2, as in SetAESEncryptEnable.
        /// </summary>
        public static uint AESEncryptEnableToCommandData(NodeinfoAESEncryptEnable mode)
        {
            switch (mode)
            {
                case NodeinfoAESEncryptEnable.Disable:
                    return (uint)1;
                case NodeinfoAESEncryptEnable.Enable:
                    return (uint)2;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// AES128=1 and AES256=2, as in SetAESEncryptType.
        /// </summary>
        public static uint AESEncryptTypeToCommandData(NodeinfoAESEncryptType mode)
        {
            switch (mode)
            {
                case NodeinfoAESEncryptType.AES128:
                    return (uint)1;
                case NodeinfoAESEncryptType.AES256:
                    return (uint)2;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// Disable=1 and Enable=2, as in SetEncryptEnable.
        /// </summary>
        public static uint EncryptEnableToCommandData(NodeinfoEncryptEnable mode)
        {
            switch (mode)
            {
                case NodeinfoEncryptEnable.Disable:
                    return (uint)1;
                case NodeinfoEncryptEnable.Enable:
                    return (uint)2;
            }
            throw (CommandResult.ErrOutOfRange);
        }

        /// <summary>
        /// Passes a key word through only if it fits in 16 bits, the same bound the key setters
        /// check before splitting words into bytes.
        /// </summary>
        public static uint EncryptKeyToCommandData(uint key)
        {
            if (0xffff >= key)
            {
                return key;
            }
            else
            {
                throw (CommandResult.ErrOutOfRange);
            }
        }

        /// <summary>
        /// Tests m_nodeinfo.SoftwareName, so GetSoftwareName must have stored a name first;
        /// Regex.Match throws ArgumentNullException if that name is null.
        /// </summary>
        public static bool checkFirmWareName()
        {
            bool result = false;
            // The pattern is anchored at the start, and its * repeats only the final "e", so any
            // name beginning with "DryContactNod" matches, with nothing required after it.
            Regex r = new Regex("^DryContactNode*");
            if (r.Match(Command.m_nodeinfo.SoftwareName).Success)
            {
                result = true;
            }

            return result;
        }
    }
}
