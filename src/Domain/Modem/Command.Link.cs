using System;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using RfModem.Domain.Common;

namespace RfModem.Domain.Modem
{
    // Serial link to the unit: transport, port choice, firmware identification and the four sequences.
    public partial class Command
    {
        /// <summary>
        /// Any reply still pending is dropped first, so the next Receive reads the answer to this
        /// command. The command goes out as ASCII ending in CR.
        /// </summary>
        public static void Send(String cmd)
        {
            Byte[] data = Encoding.ASCII.GetBytes(cmd + "\r");

            m_port.DiscardInBuffer();
            m_port.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Returns one reply line without its CR/LF, not trimmed; empty lines are skipped. timeout
        /// counts 100 ms steps, so Receive(5) waits 0.5 s. Returns "" when no full line came in time.
        /// </summary>
        public static String Receive(Int32 timeout)
        {
            StringBuilder line = new StringBuilder();
            Int32 limit = Environment.TickCount + timeout * 100;
            Int32 wait;
            Int32 c;

            m_result = "";
            while (true)
            {
                wait = limit - Environment.TickCount;
                if (0 >= wait)
                {
                    return "";
                }
                m_port.ReadTimeout = wait;
                try
                {
                    c = m_port.ReadByte();
                }
                catch (TimeoutException)
                {
                    return "";
                }
                if ('\r' != c && '\n' != c)
                {
                    line.Append((Char)c);
                }
                else if (0 < line.Length)
                {
                    break;
                }
            }
            m_result = line.ToString();
            return m_result;
        }

        /// <summary>
        /// Opens the shared port on m_portName with the settings the unit last confirmed
        /// (m_current). A default Communication holds zeros and StopBits.None, which the port
        /// refuses, so those open as 9600, 8 bits and one stop bit.
        /// </summary>
        public static void Open()
        {
            if (null == m_port)
            {
                m_port = new SerialPort();
            }
            if (null != m_portName)
            {
                m_port.PortName = m_portName;
            }
            m_port.BaudRate = (0 != m_current.BaudRate) ? m_current.BaudRate : 9600;
            m_port.DataBits = (0 != m_current.DataBits) ? m_current.DataBits : 8;
            m_port.Parity = m_current.Parity;
            m_port.StopBits = (StopBits.None != m_current.StopBits) ? m_current.StopBits : StopBits.One;
            m_port.Handshake = m_current.FlowControl;
            m_port.Open();
            m_port.DiscardInBuffer();
        }

        public static void Close()
        {
            if ((null != m_port) && m_port.IsOpen)
            {
                m_port.Close();
            }
        }

        /// <summary>
        /// Tries each serial port with ~CONNECT? and keeps the first that answers "ok" open, its
        /// name in m_portName. RFMODEM_PORT, when set, names the only port tried. A port that
        /// cannot be opened is skipped; when none answers, ErrConnect is thrown.
        /// </summary>
        public static void OpenPort()
        {
            String name = Environment.GetEnvironmentVariable("RFMODEM_PORT");
            String[] names = String.IsNullOrEmpty(name) ? SerialPort.GetPortNames() : new String[] { name };

            foreach (String portName in names)
            {
                m_portName = portName;
                try
                {
                    Open();
                    if (IsConnect())
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                }
                Close();
            }
            throw CommandResult.ErrConnect;
        }

        /// <summary>
        /// Reads name, version and command interface. A name other than the generic unit's, or a
        /// version other than 2.x/3.x, is ErrUnsupported.
        /// </summary>
        public static void Identify()
        {
            if (!GetSoftwareName())
            {
                throw CommandResult.ErrCommand;
            }
            if ((false == checkFirmWareName()) || (false == IsSupportedVersion()))
            {
                throw CommandResult.ErrUnsupported;
            }
            GetCmdIF();
        }

        /// <summary>
        /// The "module type 2" firmware: its name carries WMZ5000 (or WM-Z5000).
        /// </summary>
        public static Boolean IsFirmForWMZ5000()
        {
            return Regex.IsMatch(m_nodeinfo.SoftwareName, @"WM-?Z5000");
        }

        /// <summary>
        /// True when the "VerX.Y" in the firmware name is at least ver, counted as X*10+Y; 17 means
        /// Ver1.7 or later.
        /// </summary>
        public static Boolean IsFirmVersionOverCheck(Int32 ver)
        {
            Match match = Regex.Match(m_nodeinfo.SoftwareName, @"Ver(\d+)\.(\d+)");

            return match.Success &&
                   (ver <= Int32.Parse(match.Groups[1].Value) * 10 + Int32.Parse(match.Groups[2].Value));
        }

        /// <summary>
        /// Firmware with the AES group: Ver1.4 or later, or the WMZ5000 firmware.
        /// </summary>
        public static Boolean IsAESEncrypt()
        {
            return IsFirmVersionOver1_4() || IsFirmForWMZ5000();
        }

        /// <summary>
        /// Connects with the settings in m_communication, identifies the unit and reads all four
        /// setting groups into m_communication (as connected), m_nodeinfo, m_protocol and m_binding.
        /// </summary>
        public static CommandResult Connect()
        {
            return Run(delegate ()
            {
                ConnectAndIdentify();
                ReadNodeinfo();
                ReadProtocol();
                ReadBinding();
            });
        }

        /// <summary>
        /// As Connect, but reads only the node info; the App takes back nothing else after it.
        /// </summary>
        public static CommandResult ConnectAndRead()
        {
            return Run(delegate ()
            {
                ConnectAndIdentify();
                ReadNodeinfo();
            });
        }

        /// <summary>
        /// Writes m_nodeinfo, m_protocol and m_binding, then the serial settings of m_communication
        /// last, as each of those reopens the port. 7 data bits with no parity is refused on
        /// firmware below 2.5 before anything is written.
        /// </summary>
        public static CommandResult Write()
        {
            return Run(delegate ()
            {
                LinkAndIdentify();
                if ((7 == m_communication.DataBits) && (Parity.None == m_communication.Parity) && (false == IsVersionOver2_5()))
                {
                    throw CommandResult.Err7DataBitNonParity;
                }
                WriteNodeinfo();
                WriteProtocol();
                SetBindType(IsVersion2_1() ? BindingType.Group : m_binding.BindType);
                SetBind(m_binding.BindType);
                SetIntfPort(m_communication.IntfPort);
                SetHandshake(m_communication.FlowControl);
                SetBaudRate(m_communication.BaudRate);
                SetDataBits(m_communication.DataBits);
                SetParity(m_communication.Parity);
                SetStopBits(m_communication.StopBits);
            });
        }

        /// <summary>
        /// Restores the unit's factory settings; AES is switched off first where the unit has it.
        /// </summary>
        public static CommandResult InitWrite()
        {
            return Run(delegate ()
            {
                LinkAndIdentify();
                if (IsAESEncrypt())
                {
                    SetAESEncInit();
                }
                SetInit();
            });
        }

        /// <summary>
        /// Runs one sequence. A thrown CommandResult is returned, any other exception is
        /// ErrCommand; m_result gets the outcome and, on failure, the last reply or error text.
        /// </summary>
        protected static CommandResult Run(Action sequence)
        {
            CommandResult result = CommandResult.Success;
            String detail = "";

            try
            {
                sequence();
            }
            catch (CommandResult r)
            {
                result = r;
                detail = String.IsNullOrEmpty(m_result) ? "no reply" : m_result;
            }
            catch (Exception e)
            {
                result = CommandResult.ErrCommand;
                detail = e.Message;
            }
            m_result = (CommandResult.Success == result) ? result.Message : String.Format("{0}: {1}", result.Message, detail);
            return result;
        }

        private static void ConnectAndIdentify()
        {
            Close();
            m_current = m_communication;
            OpenPort();
            Identify();
        }

        /// <summary>
        /// Writing goes over the open link; a closed port is reopened with m_current.
        /// </summary>
        private static void LinkAndIdentify()
        {
            if ((null == m_port) || (false == m_port.IsOpen))
            {
                try
                {
                    Open();
                }
                catch (Exception)
                {
                    throw CommandResult.ErrConnect;
                }
            }
            if (false == IsConnect())
            {
                throw CommandResult.ErrConnect;
            }
            Identify();
        }

        private static void ReadNodeinfo()
        {
            GetIdOffset();
            GetAutoParamSync();
            GetExtendedGroup();
            if (IsAESEncrypt())
            {
                GetAESEncryptEnable();
                if (IsFirmForWMZ5000())
                {
                    GetAESEncryptType();
                }
            }
            GetEncryptEnable();
            GetEncryptKey();
            if (IsWhitening())
            {
                GetWhitening();
            }
        }

        private static unsafe void ReadProtocol()
        {
            Byte code;
            Byte offset;

            GetThrough();
            GetSilentChar();
            GetStx(&code);
            m_protocol.PacketStartCode = code;
            GetEtx(&code, &offset);
            m_protocol.PacketEndCode = code;
            m_protocol.PacketOffset = offset;
            GetFmt2Enable();
            GetStx2nd(&code);
            m_protocol.PacketStartCode2nd = code;
            GetEtx2nd(&code, &offset);
            m_protocol.PacketEndCode2nd = code;
            m_protocol.PacketOffset2nd = offset;
            GetDeviEnable();
            GetDevice();
            GetDevice2nd();
            GetBcastAddr();
            GetVerify();
        }

        /// <summary>
        /// The listing holds the entries of the current type only, so the other list comes back
        /// empty.
        /// </summary>
        private static void ReadBinding()
        {
            GetBindType();
            m_binding.Groups = new System.Collections.Generic.List<BindingGroup>();
            m_binding.Eachs = new System.Collections.Generic.List<BindingEach>();
            Send("~BIND?");
            GetBind();
        }

        private static void WriteNodeinfo()
        {
            SetIdOffset(m_nodeinfo.IdOffset);
            SetAutoParamSync(m_nodeinfo.AutoParamSyncEnable);
            SetExtendedGroup(m_nodeinfo.ExtendedGroup);
            if (IsAESEncrypt())
            {
                SetAESEncrypt(m_nodeinfo);
            }
            SetEncrypt(m_nodeinfo);
            if (IsWhitening())
            {
                SetWhitening(m_nodeinfo.WhiteningEnable);
            }
        }

        private static void WriteProtocol()
        {
            Protocol protocol = m_protocol;

            SetThrough(protocol.ThroughMode);
            SetSilentChar(protocol.SilentChar);
            CheckStartCodeAndEndCode(protocol.PacketStartCode, protocol.PacketEndCode);
            SetStx(protocol.PacketStartCode);
            SetEtx(protocol.PacketEndCode, protocol.PacketOffset);
            SetFmt2Enable(protocol.Fmt2Enable);
            if (ProtocolFmt2Enable.Enable == protocol.Fmt2Enable)
            {
                CheckStartCodeAndEndCode(protocol.PacketStartCode2nd, protocol.PacketEndCode2nd);
                SetStx2nd(protocol.PacketStartCode2nd);
                SetEtx2nd(protocol.PacketEndCode2nd, protocol.PacketOffset2nd);
            }
            SetDeviEnable(protocol.DeviEnable);
            SetDevice(protocol.AddressOffset, protocol.AddressLength, protocol.AddressFormat);
            SetDevice2nd(protocol.AddressOffset2nd, protocol.AddressLength2nd, protocol.AddressFormat2nd);
            SetBcastAddr(protocol.BcastAddr);
            SetVerify(protocol.CheckMethod, protocol.CheckCode, protocol.CheckOffset, protocol.CheckLength, protocol.CheckFormat);
        }
    }
}
