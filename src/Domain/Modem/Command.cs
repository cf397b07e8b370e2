/*
 * Drives a modem over a serial line with a short text command protocol. Most setters check their
 * argument, turn it into a small number or literal, send one "~KEY=value" line with Send, read one
 * text reply with Receive, and parse that reply back into a typed value. They throw
 * CommandResult.ErrCommand when the parsed value differs from the request, and
 * CommandResult.ErrOutOfRange, before anything is sent, when the argument is outside the accepted
 * set. All fields are static, so every Command instance shares one port, one interface type and
 * one set of cached Communication, Nodeinfo, Protocol and Binding objects. The firmware and
 * version tests read strings cached by GetSoftwareName and IsSupportedVersion, so those queries
 * must run before any method that branches on firmware or version. GetCmdIF records the interface
 * type that the serial-format setters consult when deciding whether to close and reopen the port
 * after a change.
 */
using System;
using System.IO.Ports;
using System.Text;
using RfModem.Domain.Common;
using System.Threading;
using System.Text.RegularExpressions;

namespace RfModem.Domain.Modem
{
    public partial class Command
    {
        /// <summary>
        /// Port stored by the SerialPort property. Because the field is static, one assignment
        /// applies to every Command instance at once.
        /// </summary>
        public static SerialPort m_port;
        /// <summary>
        /// Backing field returned by the Result property. It is static, so all instances read the
        /// same value.
        /// </summary>
        public static String m_result;
        /// <summary>
        /// Backing value of AutoParamSyncConfig. SetAutoParamSync sends its own argument and leaves
        /// this field as it is, so the property and the modem can disagree until a caller writes
        /// the property.
        /// </summary>
        public static NodeinfoAutoParamSyncEnable m_AutoParamSync = new NodeinfoAutoParamSyncEnable(); 
        /// <summary>
        /// Communication settings exposed through CommunicationConfig. The serial-format setters
        /// below track the values the modem has confirmed in m_current, not here.
        /// </summary>
        public static Communication m_communication = default(Communication);
        /// <summary>
        /// Node information shared by all instances. GetSoftwareName, IsSupportedVersion,
        /// GetWhitening and SetWhitening write into it. Every IsVersion* test and checkFirmWareName
        /// read SoftwareName or SoftwareVersion from it, so replacing it through NodeinfoConfig
        /// also replaces what those tests see.
        /// </summary>
        public static Nodeinfo m_nodeinfo = default(Common.Nodeinfo);
        /// <summary>
        /// Protocol settings exposed through ProtocolConfig and shared by all instances through
        /// this static field.
        /// </summary>
        public static Protocol m_protocol = default(Common.Protocol);
        /// <summary>
        /// Binding table read by SetBindGroup and SetBindEach, which walk its Groups and Eachs
        /// collections. Whatever is stored here when SetBind runs is what gets written to the
        /// modem.
        /// </summary>
        public static Binding m_binding = default(Common.Binding);

        /// <summary>
        /// Serial settings the modem last confirmed. SetBaudRate, SetDataBits, SetParity and
        /// SetStopBits compare the requested value with this copy to skip the port reopen when
        /// nothing changed. They also read its DataBits and Parity to decide whether a reopen is
        /// needed at all.
        /// </summary>
        public static Communication m_current = default(Communication);
        public static String m_portName;
        /// <summary>
        /// Interface type stored by GetCmdIF as the Int32 form of a CommandIFType value. Every
        /// reopen done by a setter or by SetInit happens only when this equals CommandIFType.UART,
        /// so GetCmdIF should run before those calls.
        /// </summary>
        public static Int32 m_portIF;
        /// <summary>
        /// Raw reply to "~NAME?" saved by GetSoftwareName. IsFirmVersionOver1_4 matches against
        /// this copy rather than against m_nodeinfo.SoftwareName.
        /// </summary>
        public static String m_NameSoft;

        /// <summary>
        /// Tells whether the cached name reply contains "Ver1." followed by a character other than
        /// 0 to 3. The pattern is unanchored, so the match may sit anywhere in the name, and the
        /// leading _* also matches zero underscores, so it adds no requirement. Only the single
        /// character after the dot is tested: "Ver1.4" and "Ver1.9" match, "Ver1.3" does not, and
        /// "Ver1.10" does not either, because its first minor digit is 1. GetSoftwareName must have
        /// run first, since Regex.Match throws ArgumentNullException on a null input.
        /// </summary>
        public static Boolean IsFirmVersionOver1_4()
        {
            Regex regVer1 = new Regex(@"_*Ver[1]\.[^0-3]");
            Match mVer1 = regVer1.Match(m_NameSoft);
            return mVer1.Success;
        }

        /// <summary>
        /// Returns true only when IsFirmForWMZ5000 reports true and IsFirmVersionOverCheck(17) also
        /// reports true. Every other combination returns false.
        /// </summary>
        public static Boolean IsWhitening()
        {
            Boolean ret = false;

            // IsFirmForWMZ5000 is tested first, so IsFirmVersionOverCheck is not called at all
            // when it returns false.
            if (IsFirmForWMZ5000() == true)
            {
                if (IsFirmVersionOverCheck(17))
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Write-only property that stores the port in the static m_port field. Assigning it from
        /// any instance replaces the port for all instances.
        /// </summary>
        public SerialPort SerialPort
        {
            set
            {
                m_port = value;
            }
        }
        
        //Autoparamsync
        public NodeinfoAutoParamSyncEnable AutoParamSyncConfig
        {
            get
            {
                return m_AutoParamSync;
            }
            set
            {
                m_AutoParamSync = value;
            }
        }

        /// <summary>
        /// Get and set pass straight through to the static m_communication, so all instances see
        /// the same object. Assigning it replaces the shared settings for every caller.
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

        /// <summary>
        /// Passes through to the static m_nodeinfo. Assigning a new object discards the
        /// SoftwareName and SoftwareVersion cached by GetSoftwareName and IsSupportedVersion unless
        /// the new object carries them, and that changes the result of every version and name test.
        /// </summary>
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
        /// <summary>
        /// Passes through to the static m_protocol shared by all instances.
        /// </summary>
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
        /// <summary>
        /// Passes through to the static m_binding. SetBind, SetBindGroup and SetBindEach write the
        /// Groups or Eachs held by this object to the modem, so set it before calling SetBind.
        /// </summary>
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
        /// Read-only view of the static m_result, shared by every instance.
        /// </summary>
        public String Result
        {
            get
            {
                return m_result;
            }
        }

        /// <summary>
        /// Closes the port, waits 500 milliseconds and opens it again. Unlike the setters, it does
        /// not consult m_portIF, so it reopens whatever interface is in use.
        /// </summary>
        public static void Restart()
        {
            Close();
            Thread.Sleep(500);
            Open();
        }

        /// <summary>
        /// Shorthand for Receive(5), the argument most exchanges in this class pass explicitly.
        /// SetInit passes 700 instead.
        /// </summary>
        public static String Receive()
        {
            return Receive(5);
        }

        /// <summary>
        /// Sends "~CONNECT?" and reports true when the reply is exactly "ok". A mismatch triggers
        /// one more send and receive, so at most two attempts are made. When neither reply matches,
        /// the method returns false rather than throwing.
        /// </summary>
        public static Boolean IsConnect()
        {
            String response;
            Boolean ret = false;
            String cmd = "~CONNECT?";

            Send(cmd);

            response = Receive(5);

            // String.Compare here and throughout is a case-sensitive, culture-aware comparison, so
            // a reply of "OK" counts as a failure.
            if (0 == String.Compare(response, "ok"))
            {
                ret = true;
            }
            else
            {
                // The second attempt reuses the same command text, and its reply alone decides the
                // return value.
                Send(cmd);
                response = Receive(5);
                if (0 == String.Compare(response, "ok"))
                {
                    ret = true;
                }
            }


            return ret;
        }

        /// <summary>
        /// Queries "~NAME?" and stores the reply both in m_NameSoft and in m_nodeinfo.SoftwareName.
        /// IsFirmVersionOver1_4 reads the first copy and checkFirmWareName reads the second.
        /// </summary>
        public static Boolean GetSoftwareName() 
        {
            String response;
            Boolean ret = false ;

            Send("~NAME?");

            response = Receive(5);

            // The reply is cached even when it is empty. A failed query therefore leaves an empty
            // name, which neither IsFirmVersionOver1_4 nor checkFirmWareName will match.
            m_NameSoft = response;
            m_nodeinfo.SoftwareName = response;

            // Returns true only when the reply is not an empty string.
            if (0 != String.Compare(response, ""))
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Queries "~VER?", caches the reply in m_nodeinfo.SoftwareVersion and returns whether it
        /// has the form major-dot-minor with a major of 2 or 3. Every IsVersion* method reads the
        /// cached string, so this call must come before any of them.
        /// </summary>
        public static Boolean IsSupportedVersion()
        {
            String response;

            Send("~VER?");

            response = Receive(5);

            // The reply is stored before the format test, so an unsupported reply is still cached
            // and the IsVersion* tests run against it.
            m_nodeinfo.SoftwareVersion = response;

            Regex regex;
            Match match;

            // Anchored at both ends: "2.5" and "3.12" pass, while "1.9", "4.0", "2.5a" and "2."
            // fail.
            regex = new Regex(@"^[2-3]\.[0-9]+$");
            match = regex.Match(response);

            return match.Success;
        }

        /// <summary>
        /// The minor part must start with a digit 1 to 9, so "2.1", "2.10", "2.5" and any "3.x" pass,
        /// while "2.0" fails.
        /// </summary>
        public static Boolean IsVersionOver2_1()
        {
            Regex regex;
            Match match1;
            Match match2;

            // First pattern: a major of 2 with a minor whose first digit is 1 to 9.
            regex = new Regex(@"^[2]\.[1-9][0-9]*$");
            match1 = regex.Match(m_nodeinfo.SoftwareVersion);

            // Second pattern: any major from 3 to 9. It admits "4.0" even though
            // IsSupportedVersion rejects majors above 3.
            regex = new Regex(@"^[3-9]\.[0-9]+$");
            match2 = regex.Match(m_nodeinfo.SoftwareVersion);


            // True when either pattern matches. The conditional operator simply returns the result
            // of the OR.
            return ((match1.Success || match2.Success) ? true : false);
        }

        /// <summary>
        /// Matches "2." followed by one or more 1s, so "2.1", "2.11" and "2.111" all count as 2.1,
        /// while "2.10" does not. SetBind and CommandDataToBindType use this test to force group
        /// binding.
        /// </summary>
        public static Boolean IsVersion2_1()
        {
            Regex regex;
            Match match;

            regex = new Regex(@"^[2]\.[1]+$");
            match = regex.Match(m_nodeinfo.SoftwareVersion);

            return match.Success;
        }

        /// <summary>
        /// Same shape as IsVersionOver2_1, with the first minor digit limited to 2 to 9. So "2.2",
        /// "2.9" and "2.25" pass, and "2.10" fails because only its first minor digit, 1, is
        /// compared. Any 3.x to 9.x passes through the second pattern.
        /// </summary>
        public static Boolean IsVersionOver2_2()
        {
            Regex regex;
            Match match1;
            Match match2;

            regex = new Regex(@"^[2]\.[2-9][0-9]*$");
            match1 = regex.Match(m_nodeinfo.SoftwareVersion);

            regex = new Regex(@"^[3-9]\.[0-9]+$");
            match2 = regex.Match(m_nodeinfo.SoftwareVersion);


            return ((match1.Success || match2.Success) ? true : false);
        }

        /// <summary>
        /// Matches "2." followed by one or more 2s: "2.2" and "2.22" pass, "2.20" fails.
        /// </summary>
        public static Boolean IsVersion2_2()
        {
            Regex regex;
            Match match;

            regex = new Regex(@"^[2]\.[2]+$");
            match = regex.Match(m_nodeinfo.SoftwareVersion);

            return match.Success;
        }

        /// <summary>
        /// True for a 2.x whose first minor digit is 4 to 9, or for any major from 3 to 9. For
        /// example, "2.4" and "2.45" pass, "2.3" and "2.10" fail, and "3.0" passes.
        /// </summary>
        public static Boolean IsVersionOver2_4()
        {
            Regex regex;
            Match match1;
            Match match2;

            regex = new Regex(@"^[2]\.[4-9][0-9]*$");
            match1 = regex.Match(m_nodeinfo.SoftwareVersion);

            regex = new Regex(@"^[3-9]\.[0-9]+$");
            match2 = regex.Match(m_nodeinfo.SoftwareVersion);


            return ((match1.Success || match2.Success) ? true : false);
        }

        /// <summary>
        /// Accepts any 1.x, and any 2.x whose minor is built only from the digits 0 to 4. So "2.4"
        /// itself passes, as do "2.0", "2.13" and "2.44", while "2.5" and "2.15" fail and no 3.x
        /// passes. The two tests therefore overlap with IsVersionOver2_4 at "2.4".
        /// </summary>
        public static Boolean IsVersionUnder2_4()
        {
            Regex regex;
            Match match1;
            Match match2;

            regex = new Regex(@"^[2]\.[0-4]+$");
            match1 = regex.Match(m_nodeinfo.SoftwareVersion);

            regex = new Regex(@"^[1]\.[0-9]+$");
            match2 = regex.Match(m_nodeinfo.SoftwareVersion);


            return ((match1.Success || match2.Success) ? true : false);
        }

        /// <summary>
        /// Matches "2." followed by one or more 4s, such as "2.4" or "2.44".
        /// </summary>
        public static Boolean IsVersion2_4()
        {
            Regex regex;
            Match match;

            regex = new Regex(@"^[2]\.[4]+$");
            match = regex.Match(m_nodeinfo.SoftwareVersion);

            return match.Success;
        }

        /// <summary>
        /// True for a 2.x whose first minor digit is 5 to 9, or for any major from 3 to 9. GetCmdIF
        /// and the reopen test in the serial-format setters branch on this result.
        /// </summary>
        public static Boolean IsVersionOver2_5()
        {
            Regex regex;
            Match match1;
            Match match2;

            regex = new Regex(@"^[2]\.[5-9][0-9]*$");
            match1 = regex.Match(m_nodeinfo.SoftwareVersion);

            regex = new Regex(@"^[3-9]\.[0-9]+$");
            match2 = regex.Match(m_nodeinfo.SoftwareVersion);


            return ((match1.Success || match2.Success) ? true : false);
        }

        /// <summary>
        /// Matches "2." followed by one or more 5s.
        /// </summary>
        public static Boolean IsVersion2_5()
        {
            Regex regex;
            Match match;

            regex = new Regex(@"^[2]\.[5]+$");
            match = regex.Match(m_nodeinfo.SoftwareVersion);

            return match.Success;
        }

        /// <summary>
        /// True for a 2.x whose first minor digit is 6 to 9, or for any major from 3 to 9. "2.6"
        /// and "3.1" pass, "2.5" fails.
        /// </summary>
        public static Boolean IsVersionOver2_6()
        {
            Regex regex;
            Match match1;
            Match match2;

            regex = new Regex(@"^[2]\.[6-9][0-9]*$");
            match1 = regex.Match(m_nodeinfo.SoftwareVersion);

            regex = new Regex(@"^[3-9]\.[0-9]+$");
            match2 = regex.Match(m_nodeinfo.SoftwareVersion);


            return ((match1.Success || match2.Success) ? true : false);
        }

        /// <summary>
        /// Matches "2." followed by one or more 6s.
        /// </summary>
        public static Boolean IsVersion2_6()
        {
            Regex regex;
            Match match;

            regex = new Regex(@"^[2]\.[6]+$");
            match = regex.Match(m_nodeinfo.SoftwareVersion);

            return match.Success;
        }

        /// <summary>
        /// Sends "~STX?" and writes the start code parsed by CommandDataToStxChar through the
        /// pointer. The caller must pass the address of a writable byte, such as a fixed or stack
        /// local.
        /// </summary>
        public static unsafe void GetStx(Byte* startCode)
        {
            String response;

            Send("~STX?");

            response = Receive();

            *startCode = CommandDataToStxChar(response);
        }

        /// <summary>
        /// Sends "~ETX?" and hands the reply to ParseCommandDataOfEtx, which splits it into the end
        /// code and the offset and writes both through the pointers. A reply without a comma throws
        /// CommandResult.ErrCommand before either value is written.
        /// </summary>
        public static unsafe void GetEtx(Byte* endCode, Byte* endOffset)
        {
            String response;

            Send("~ETX?");

            response = Receive();

            ParseCommandDataOfEtx(response, endCode, endOffset);
        }

        /// <summary>
        /// Counterpart of GetStx for the second start code: sends "~STX2?" and converts the reply
        /// with CommandDataToStxChar2nd.
        /// </summary>
        public static unsafe void GetStx2nd(Byte* startCode2nd)
        {
            String response;

            Send("~STX2?");

            response = Receive();

            *startCode2nd = CommandDataToStxChar2nd(response);
        }

        /// <summary>
        /// Sends "~ETX2?" and uses ParseCommandDataOfEtx2nd to split the reply into the end code
        /// and offset of the second set.
        /// </summary>
        public static unsafe void GetEtx2nd(Byte* endCode2nd, Byte* endOffset2nd)
        {
            String response;

            Send("~ETX2?");

            response = Receive();

            ParseCommandDataOfEtx2nd(response, endCode2nd, endOffset2nd);
        }

        /// <summary>
        /// Sends nothing itself. It reads the next reply with Receive and passes it to GetBindEach
        /// when the reply is exactly one of the two each-binding headers, or to GetBindGroup
        /// otherwise, and returns whatever that helper returns. Any command whose reply it should
        /// read must be sent before this call.
        /// </summary>
        public static String GetBind()
        {
            String response;

            response = Receive();
            // Any text other than the two literal each-binding headers goes to GetBindGroup,
            // including an unexpected reply.
            if (0 != String.Compare("bind each is no entry", response) && 0 != String.Compare("bind each entries are", response))
            {

                response = GetBindGroup(response);
            }
            else
            {
                response = GetBindEach(response);
            }
            return response;
        }

        /// <summary>
        /// Sends "~WHITE?" and stores the parsed state in m_nodeinfo.WhiteningEnable. An
        /// unrecognized reply throws CommandResult.ErrCommand and leaves the cached state
        /// unchanged.
        /// </summary>
        public static void GetWhitening()
        {
            String response;

            Send("~WHITE?");
            response = Receive();
            m_nodeinfo.WhiteningEnable = CommandDataToWhitening(response);

            return;
        }

        /// <summary>
        /// Sends "~WHITE=0" for Disable and "~WHITE=1" for every other value, then requires the
        /// reply to parse back to the requested value. A value that is neither Enable nor Disable
        /// therefore always ends in CommandResult.ErrCommand, because the reply can only parse to
        /// one of those two. The cache in m_nodeinfo is updated only after the reply confirms the
        /// request.
        /// </summary>
        public static void SetWhitening(NodeinfoWhiteningEnable whitening)
        {
            NodeinfoWhiteningEnable convWhitening;
            String cmd;

            if (whitening == NodeinfoWhiteningEnable.Disable)
            {
                cmd = string.Format("~WHITE={0}", 0);
            }
            else
            {
                cmd = string.Format("~WHITE={0}", 1);
            }

            Send(cmd);
            // CommandDataToWhitening throws CommandResult.ErrCommand itself, before the comparison
            // below, when the reply is neither "whitening on" nor "whitening off".
            convWhitening = CommandDataToWhitening(Receive());

            if (convWhitening == whitening)
            {
                if (m_nodeinfo.WhiteningEnable != whitening)
                {
                    m_nodeinfo.WhiteningEnable = whitening;
                }
            }
            else
            {
                // Reached when the modem reports the opposite state; the cached value stays as it
                // was.
                throw CommandResult.ErrCommand;
            }

            return;
        }

        /// <summary>
        /// Sends "~INIT=" and reads the reply with Receive(700) rather than the default 5. The only
        /// accepted reply is "node was initialized". On UART the port is then closed, held closed
        /// for 500 milliseconds and reopened. Any other reply throws CommandResult.ErrCommand
        /// without touching the port.
        /// </summary>
        public static void SetInit()
        {
            String response;

            // string.Format with no arguments returns the text unchanged.
            Send(string.Format("~INIT="));

            response = Receive(700);
            if (0 == String.Compare(response, "node was initialized"))
            {
                // Only a UART interface is reopened; for any other recorded interface the port
                // stays as it is after initialization.
                if (m_portIF == (int)CommandIFType.UART) //UART
                {
                    Close();
                    Thread.Sleep(500);
                    Open();
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Sends "~NETENCENABLE=1" and requires the reply "net encryption is disable". The number 1
        /// is the value AESEncryptEnableToCommandData uses for Disable, and the expected reply is
        /// the text CommandDataToAESEncryptEnable maps to Disable, so success means the modem
        /// reported net encryption disabled.
        /// </summary>
        public static void SetAESEncInit()
        {
            string cmd;
            string ret;

            cmd = string.Format("~NETENCENABLE=1");
            Send(cmd);
            ret = Receive();

            if (0 != String.Compare(ret, "net encryption is disable"))
            {
                throw CommandResult.ErrCommand;
            }
        }


        /// <summary>
        /// Queries "~CMDIF?" only when IsVersionOver2_5 is true. For older firmware, UART is
        /// written to m_portIF without contacting the modem. IsSupportedVersion must have cached
        /// the version first. An unrecognized reply throws from CommandDataToCmdIF and leaves
        /// m_portIF unchanged.
        /// </summary>
        public static void GetCmdIF()
        {
            int interfac;

            if (IsVersionOver2_5())
            {
                Send("~CMDIF?");
                interfac = CommandDataToCmdIF(Receive());
            }
            else
            {
                interfac = (int)CommandIFType.UART;
            }
            m_portIF = interfac;
        }


        /// <summary>
        /// Converts the rate to its command number, sends "~BAUD=n" and requires the reply to name
        /// the same rate. For example, 9600 becomes "~BAUD=2" and must be answered with "baudrate
        /// is 9600 bps". An unsupported rate throws CommandResult.ErrOutOfRange from
        /// BaudRateToCommandData before anything is sent.
        /// </summary>
        public static void SetBaudRate(Int32 baudRate)
        {
            String cmd;
            String response;
            Int32 convBaudRate;

            cmd = String.Format("~BAUD={0}", BaudRateToCommandData(baudRate));
            Send(cmd);
            response = Receive();

            convBaudRate = CommandDataToBaudRate(response);
            if (baudRate == convBaudRate)
            {
                // When the modem confirms the rate already held in m_current, nothing further
                // happens and the port stays open.
                if (m_current.BaudRate != baudRate)
                {
                    m_current.BaudRate = baudRate;
                    // The port is reopened unless the firmware is at least 2.5 and the current
                    // format is 7 data bits with no parity. On firmware 2.6 with DataBits 7 and
                    // Parity.None, a rate change keeps the port open. On 2.4, or on 2.6 with 8
                    // data bits, the port is closed and reopened. SetDataBits, SetParity and
                    // SetStopBits repeat the same test.
                    if ((false == IsVersionOver2_5()) ||
                       ((7 != m_current.DataBits) ||
                        (Parity.None != m_current.Parity)))
                    {
                        // Even when the test above asks for a reopen, the port is closed, paused
                        // for 500 milliseconds and opened again only when m_portIF records UART.
                        if ((int)CommandIFType.UART == m_portIF)
                        {
                            Close();
                            Thread.Sleep(500);
                            Open();
                        }
                    }
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Maps 7 data bits to 2 and 8 to 1, sends "~DBIT=n" and requires the reply "databit is 7
        /// bit" or "databit is 8 bit" to match the request. Other widths throw
        /// CommandResult.ErrOutOfRange before sending.
        /// </summary>
        public static void SetDataBits(Int32 dataBits)
        {
            String cmd;
            String response;
            Int32 commandDataFormat;
            Int32 convDataBits;

            switch (dataBits)
            {
                case 7:
                    commandDataFormat = 2;
                    break;
                case 8:
                    commandDataFormat = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~DBIT={0}", commandDataFormat);
            Send(cmd);

            response = Receive();

            convDataBits = CommandDataToDataBits(response);

            if (dataBits == convDataBits)
            {
                if (m_current.DataBits != dataBits)
                {
                    m_current.DataBits = dataBits;
                    // Evaluated after m_current.DataBits is updated. On 2.5+ firmware with no
                    // parity, a change to 7 bits keeps the port open, while a change to 8 bits
                    // reopens it.
                    if ((false == IsVersionOver2_5()) ||
                       ((7 != m_current.DataBits) || 
                        (Parity.None != m_current.Parity)))
                    {
                        if ((int)CommandIFType.UART == m_portIF)
                        {
                            Close();
                            Thread.Sleep(500);
                            Open();
                        }
                    }
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Sends "~PARI=n" with None as 1, Even as 2 and Odd as 3. Mark, Space and any other value
        /// throw CommandResult.ErrOutOfRange. The reopen rules are those of SetBaudRate, applied
        /// with the parity just stored.
        /// </summary>
        public static void SetParity(Parity parity)
        {
            String cmd;
            String response;
            Int32 commandDataFormat;
            Parity convParity;

            switch (parity)
            {
                case Parity.None:
                    commandDataFormat = 1;
                    break;
                case Parity.Odd:
                    commandDataFormat = 3;
                    break;
                case Parity.Even:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~PARI={0}", commandDataFormat);
            Send(cmd);

            response = Receive();

            convParity = CommandDataToParity(response);

            if (parity == convParity)
            {
                if (m_current.Parity != parity)
                {
                    m_current.Parity = parity;
                    if ((false == IsVersionOver2_5()) ||
                       ((7 != m_current.DataBits) ||
                        (Parity.None != m_current.Parity)))
                    {
                        if ((int)CommandIFType.UART == m_portIF)
                        {
                            Close();
                            Thread.Sleep(500);
                            Open();
                        }
                    }
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Sends "~SBIT=1" for one stop bit and "~SBIT=2" for two. StopBits.None and OnePointFive
        /// are rejected before sending. The reply must be "stopbit is 1 bit" or "stopbit is 2 bit"
        /// and must equal the request.
        /// </summary>
        public static void SetStopBits(StopBits stopBits)
        {
            String cmd;
            String response;
            Int32 commandDataFormat;
            StopBits convStopBits;

            switch (stopBits)
            {
                case StopBits.One:
                    commandDataFormat = 1;
                    break;
                case StopBits.Two:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~SBIT={0}", commandDataFormat);
            Send(cmd);

            response = Receive();

            convStopBits = CommandDataToStopBits(response);

            if (stopBits == convStopBits)
            {
                if (m_current.StopBits != stopBits)
                {
                    m_current.StopBits = stopBits;

                    // Stop bits are not part of the test, so on 2.5+ firmware with 7 data bits and
                    // no parity a stop-bit change keeps the port open.
                    if ((false == IsVersionOver2_5()) ||
                       ((7 != m_current.DataBits) ||
                        (Parity.None != m_current.Parity)))
                    {
                        if ((int)CommandIFType.UART == m_portIF)
                        {
                            Close();
                            Thread.Sleep(500);
                            Open();
                        }
                    }

                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Accepts 1 or 2, sends "~INTF=1" or "~INTF=2" and requires the reply to map back to the
        /// same number, where "intfport is RS485" is 1 and "intfport is USB" is 2.
        /// </summary>
        public static void SetIntfPort(Int32 intfport)
        {
            String cmd;
            String response;
            Int32 commandDataFormat;
            Int32 convIntfPort;

            switch (intfport)
            {
                case 1:
                    commandDataFormat = 1;
                    break;
                case 2:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~INTF={0}", commandDataFormat);
            Send(cmd);

            response = Receive();

            convIntfPort = CommandDataToIntfPort(response);

            if (intfport == convIntfPort)
            {
                // Unlike the serial-format setters, this one stores the value and reopens a UART
                // port even when the value equals the previous setting, and it applies no firmware
                // test.
                m_current.IntfPort = intfport;

                if ((int)CommandIFType.UART == m_portIF)
                {   //// UART
                    Close();
                    Thread.Sleep(500);
                    Open();
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Sends "~FLOW=n" with None as 1, XOnXOff as 2 and RequestToSend as 3.
        /// RequestToSendXOnXOff has no command number and throws CommandResult.ErrOutOfRange. After
        /// a confirming reply, the setting is stored and a UART port is always reopened.
        /// </summary>
        public static void SetHandshake(Handshake handshake)
        {
            String cmd;
            String response;
            Int32 commandDataFormat;
            Handshake convFlowControl;

            switch (handshake)
            {
                case Handshake.None:
                    commandDataFormat = 1;
                    break;
                case Handshake.XOnXOff:
                    commandDataFormat = 2;
                    break;
                case Handshake.RequestToSend:
                    commandDataFormat = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~FLOW={0}", commandDataFormat);
            Send(cmd);

            response = Receive();

            convFlowControl = CommandDataToFlowControl(response);

            if (handshake == convFlowControl)
            {
                m_current.FlowControl = handshake;
                if ((int)CommandIFType.UART == m_portIF)
                {
                    Close();
                    Thread.Sleep(500);
                    Open();
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Accepts offsets from 0 through 10000, sent as a decimal number such as "~HODR=250". It
        /// throws CommandResult.ErrCommand when the reply parses to another value, and nothing is
        /// cached on success. An offset of 10001 or more throws CommandResult.ErrOutOfRange before
        /// sending.
        /// </summary>
        public static void SetIdOffset(UInt32 offset)
        {
            String cmd;
            String response;
            UInt32 convOffset;

            if (10000 >= offset)
            {
                cmd = String.Format("~HODR={0}", offset);
                Send(cmd);

                response = Receive();

                convOffset = CommandDataToIdOffset(response);

                if (offset != convOffset)
                {
                    throw CommandResult.ErrCommand;
                }
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Rejects anything but Enable and Disable, then sends "~SNCP=n" using the number from
        /// AutoParamSyncToCommandData, with Disable as 1 and Enable as 2. The reply must be the
        /// matching "Synchronize Params is ..." text. Neither m_AutoParamSync nor m_nodeinfo is
        /// updated.
        /// </summary>
        public static void SetAutoParamSync(NodeinfoAutoParamSyncEnable mode)
        {

            String cmd;
            String response;

            Int32 commandDataFormat;
            NodeinfoAutoParamSyncEnable convEnable;


            switch (mode)
            {

                case NodeinfoAutoParamSyncEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoAutoParamSyncEnable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~SNCP={0}", AutoParamSyncToCommandData(mode));
            Send(cmd);

            response = Receive();

            convEnable = CommandDataToAutoParamSync(response);

            if (mode != convEnable)
            {
                throw CommandResult.ErrCommand;
            }

        }

        /// <summary>
        /// Same exchange as SetAutoParamSync, for "~EGRP=n" with Disable as 1 and Enable as 2. The
        /// reply "group is fix" stands for Disable and "group is extended" for Enable.
        /// </summary>
        public static void SetExtendedGroup(NodeinfoExtendedGroup mode)
        {

            String cmd;
            String response;

            Int32 commandDataFormat;
            NodeinfoExtendedGroup convEnable;


            switch (mode)
            {

                case NodeinfoExtendedGroup.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoExtendedGroup.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~EGRP={0}", ExtendedGroupToCommandData(mode));
            Send(cmd);

            response = Receive();

            convEnable = CommandDataToExtendedGroup(response);

            if (mode != convEnable)
            {
                throw CommandResult.ErrCommand;
            }

        }

        /// <summary>
        /// Sends "~NETENCENABLE=n" with Disable as 1 and Enable as 2, and requires the reply "net
        /// encryption is disable" or "net encryption is enable" to match. This is the first step of
        /// SetAESEncrypt, so a failure here stops the type and key steps from running.
        /// </summary>
        public static void SetAESEncryptEnable(NodeinfoAESEncryptEnable mode)
        {
            String cmd;
            String response;

            Int32 commandDataFormat;
            NodeinfoAESEncryptEnable convEnable;


            switch (mode)
            {
                case NodeinfoAESEncryptEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoAESEncryptEnable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~NETENCENABLE={0}", AESEncryptEnableToCommandData(mode));
            Send(cmd);

            response = Receive();

            convEnable = CommandDataToAESEncryptEnable(response);

            if (mode != convEnable)
            {
                throw CommandResult.ErrCommand;
            }


        }

        /// <summary>
        /// Sends "~AESMODE=1" for AES128 or "~AESMODE=2" for AES256, and requires the reply
        /// "aesmode is aes128" or "aesmode is aes256" to name the same type.
        /// </summary>
        public static void SetAESEncryptType(NodeinfoAESEncryptType mode)
        {
            String cmd;
            String response;

            Int32 commandDataFormat;
            NodeinfoAESEncryptType convEncoding;


            switch (mode)
            {
                case NodeinfoAESEncryptType.AES128:
                    commandDataFormat = 1;
                    break;
                case NodeinfoAESEncryptType.AES256:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~AESMODE={0}", AESEncryptTypeToCommandData(mode));
            Send(cmd);

            response = Receive();

            convEncoding = CommandDataToAESEncryptType(response);

            if (mode != convEncoding)
            {
                throw CommandResult.ErrCommand;
            }
        }




        /// <summary>
        /// Sends "~ENCE=n" with Disable as 1 and Enable as 2. Which reply text is accepted depends
        /// on IsFirmForWMZ5000, through CommandDataToEncryptEnable, so the firmware must be
        /// identifiable before this call.
        /// </summary>
        public static void SetEncryptEnable(NodeinfoEncryptEnable mode)
        {
            String cmd;
            String response;

            Int32 commandDataFormat;
            NodeinfoEncryptEnable convEnable;


            switch (mode)
            {
                case NodeinfoEncryptEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoEncryptEnable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~ENCE={0}", EncryptEnableToCommandData(mode));

            Send(cmd);

            response = Receive();

            convEnable = CommandDataToEncryptEnable(response);

            if (mode != convEnable)
            {
                throw CommandResult.ErrCommand;
            }


        }

        /// <summary>
        /// Builds a 32-byte key from the sixteen 16-bit words AESEncryptKey1 to AESEncryptKey16 and
        /// sends it as one "~ENCKEY=" line of 32 comma-separated two-digit hex values. Each word is
        /// split high byte first, so a word of 0x12AB becomes 0x12,0xAB. If any word exceeds
        /// 0xFFFF, the nested checks throw CommandResult.ErrOutOfRange and nothing is sent.
        /// </summary>
        public static void SetAESEncryptKey(Nodeinfo nodeinfo)
        {
            String cmd;
            // Object[] rather than Byte[], so that the array binds directly to the params argument
            // of string.Format and supplies one boxed byte for each of the placeholders {0} to
            // {31}.
            Object[] Param = new Object[32];

            UInt32 AESEncryptKey1;
            UInt32 AESEncryptKey2;
            UInt32 AESEncryptKey3;
            UInt32 AESEncryptKey4;
            UInt32 AESEncryptKey5;
            UInt32 AESEncryptKey6;
            UInt32 AESEncryptKey7;
            UInt32 AESEncryptKey8;
            UInt32 AESEncryptKey9;
            UInt32 AESEncryptKey10;
            UInt32 AESEncryptKey11;
            UInt32 AESEncryptKey12;
            UInt32 AESEncryptKey13;
            UInt32 AESEncryptKey14;
            UInt32 AESEncryptKey15;
            UInt32 AESEncryptKey16;


            AESEncryptKey1 = (nodeinfo.AESEncryptKey1);

            // Each nested level tests one word before taking a byte from it. The else branches at
            // the bottom hold one throw per test, in reverse order of nesting.
            if (0xFFFF >= AESEncryptKey1)
            {
                // Shifting right by 8 and then casting to Byte keeps bits 8 to 15, the high byte.
                // The cast on the next level keeps bits 0 to 7, the low byte.
                Param[0] = (Byte)((AESEncryptKey1) >> 8);

                AESEncryptKey1 = (nodeinfo.AESEncryptKey1);
                if (0xFFFF >= AESEncryptKey1)
                {
                    Param[1] = (Byte)(AESEncryptKey1);

                    AESEncryptKey2 = (nodeinfo.AESEncryptKey2);
                    if (0xFFFF >= AESEncryptKey2)
                    {
                        Param[2] = (Byte)((AESEncryptKey2) >> 8);

                        AESEncryptKey2 = (nodeinfo.AESEncryptKey2);
                        if (0xFFFF >= AESEncryptKey2)
                        {
                            Param[3] = (Byte)(AESEncryptKey2);

                            AESEncryptKey3 = (nodeinfo.AESEncryptKey3);
                            if (0xFFFF >= AESEncryptKey3)
                            {
                                Param[4] = (Byte)((AESEncryptKey3) >> 8);

                                AESEncryptKey3 = (nodeinfo.AESEncryptKey3);
                                if (0xFFFF >= AESEncryptKey3)
                                {
                                    Param[5] = (Byte)(AESEncryptKey3);

                                    AESEncryptKey4 = (nodeinfo.AESEncryptKey4);
                                    if (0xFFFF >= AESEncryptKey4)
                                    {
                                        Param[6] = (Byte)((AESEncryptKey4) >> 8);

                                        AESEncryptKey4 = (nodeinfo.AESEncryptKey4);
                                        if (0xFFFF >= AESEncryptKey4)
                                        {
                                            Param[7] = (Byte)(AESEncryptKey4);

                                            AESEncryptKey5 = (nodeinfo.AESEncryptKey5);
                                            if (0xFFFF >= AESEncryptKey5)
                                            {
                                                Param[8] = (Byte)((AESEncryptKey5) >> 8);

                                                AESEncryptKey5 = (nodeinfo.AESEncryptKey5);
                                                if (0xFFFF >= AESEncryptKey5)
                                                {
                                                    Param[9] = (Byte)(AESEncryptKey5);

                                                    AESEncryptKey6 = (nodeinfo.AESEncryptKey6);
                                                    if (0xFFFF >= AESEncryptKey6)
                                                    {
                                                        Param[10] = (Byte)((AESEncryptKey6) >> 8);

                                                        AESEncryptKey6 = (nodeinfo.AESEncryptKey6);
                                                        if (0xFFFF >= AESEncryptKey6)
                                                        {
                                                            Param[11] = (Byte)(AESEncryptKey6);

                                                            AESEncryptKey7 = (nodeinfo.AESEncryptKey7);
                                                            if (0xFFFF >= AESEncryptKey7)
                                                            {
                                                                Param[12] = (Byte)((AESEncryptKey7) >> 8);

                                                                AESEncryptKey7 = (nodeinfo.AESEncryptKey7);
                                                                if (0xFFFF >= AESEncryptKey7)
                                                                {
                                                                    Param[13] = (Byte)(AESEncryptKey7);

                                                                    AESEncryptKey8 = (nodeinfo.AESEncryptKey8);
                                                                    if (0xFFFF >= AESEncryptKey8)
                                                                    {
                                                                        Param[14] = (Byte)((AESEncryptKey8) >> 8);

                                                                        AESEncryptKey8 = (nodeinfo.AESEncryptKey8);
                                                                        if (0xFFFF >= AESEncryptKey8)
                                                                        {
                                                                            Param[15] = (Byte)(AESEncryptKey8);

                                                                            AESEncryptKey9 = (nodeinfo.AESEncryptKey9);
                                                                            if (0xFFFF >= AESEncryptKey9)
                                                                            {
                                                                                Param[16] = (Byte)((AESEncryptKey9) >> 8);

                                                                                AESEncryptKey9 = (nodeinfo.AESEncryptKey9);
                                                                                if (0xFFFF >= AESEncryptKey9)
                                                                                {
                                                                                    Param[17] = (Byte)(AESEncryptKey9);

                                                                                    AESEncryptKey10 = (nodeinfo.AESEncryptKey10);
                                                                                    if (0xFFFF >= AESEncryptKey10)
                                                                                    {
                                                                                        Param[18] = (Byte)((AESEncryptKey10) >> 8);

                                                                                        AESEncryptKey10 = (nodeinfo.AESEncryptKey10);
                                                                                        if (0xFFFF >= AESEncryptKey10)
                                                                                        {
                                                                                            Param[19] = (Byte)(AESEncryptKey10);

                                                                                            AESEncryptKey11 = (nodeinfo.AESEncryptKey11);
                                                                                            if (0xFFFF >= AESEncryptKey11)
                                                                                            {
                                                                                                Param[20] = (Byte)((AESEncryptKey11) >> 8);

                                                                                                AESEncryptKey11 = (nodeinfo.AESEncryptKey11);
                                                                                                if (0xFFFF >= AESEncryptKey11)
                                                                                                {
                                                                                                    Param[21] = (Byte)(AESEncryptKey11);

                                                                                                    AESEncryptKey12 = (nodeinfo.AESEncryptKey12);
                                                                                                    if (0xFFFF >= AESEncryptKey12)
                                                                                                    {
                                                                                                        Param[22] = (Byte)((AESEncryptKey12) >> 8);

                                                                                                        AESEncryptKey12 = (nodeinfo.AESEncryptKey12);
                                                                                                        if (0xFFFF >= AESEncryptKey12)
                                                                                                        {
                                                                                                            Param[23] = (Byte)(AESEncryptKey12);

                                                                                                            AESEncryptKey13 = (nodeinfo.AESEncryptKey13);
                                                                                                            if (0xFFFF >= AESEncryptKey13)
                                                                                                            {
                                                                                                                Param[24] = (Byte)((AESEncryptKey13) >> 8);

                                                                                                                AESEncryptKey13 = (nodeinfo.AESEncryptKey13);
                                                                                                                if (0xFFFF >= AESEncryptKey13)
                                                                                                                {
                                                                                                                    Param[25] = (Byte)(AESEncryptKey13);

                                                                                                                    AESEncryptKey14 = (nodeinfo.AESEncryptKey14);
                                                                                                                    if (0xFFFF >= AESEncryptKey14)
                                                                                                                    {
                                                                                                                        Param[26] = (Byte)((AESEncryptKey14) >> 8);

                                                                                                                        AESEncryptKey14 = (nodeinfo.AESEncryptKey14);
                                                                                                                        if (0xFFFF >= AESEncryptKey14)
                                                                                                                        {
                                                                                                                            Param[27] = (Byte)(AESEncryptKey14);

                                                                                                                            AESEncryptKey15 = (nodeinfo.AESEncryptKey15);
                                                                                                                            if (0xFFFF >= AESEncryptKey15)
                                                                                                                            {
                                                                                                                                Param[28] = (Byte)((AESEncryptKey15) >> 8);

                                                                                                                                AESEncryptKey15 = (nodeinfo.AESEncryptKey15);
                                                                                                                                if (0xFFFF >= AESEncryptKey15)
                                                                                                                                {
                                                                                                                                    Param[29] = (Byte)(AESEncryptKey15);

                                                                                                                                    AESEncryptKey16 = (nodeinfo.AESEncryptKey16);
                                                                                                                                    if (0xFFFF >= AESEncryptKey16)
                                                                                                                                    {
                                                                                                                                        Param[30] = (Byte)((AESEncryptKey16) >> 8);

                                                                                                                                        AESEncryptKey16 = (nodeinfo.AESEncryptKey16);
                                                                                                                                        if (0xFFFF >= AESEncryptKey16)
                                                                                                                                        {
                                                                                                                                            Param[31] = (Byte)(AESEncryptKey16);

                                                                                                                                            // X2 prints each byte as two uppercase hex digits,
                                                                                                                                            // so every field has the fixed form 0xHH.
                                                                                                                                            cmd = string.Format("~ENCKEY=0x{0:X2},0x{1:X2},0x{2:X2},0x{3:X2},0x{4:X2},0x{5:X2},0x{6:X2},0x{7:X2},0x{8:X2},0x{9:X2},0x{10:X2},0x{11:X2},0x{12:X2},0x{13:X2},0x{14:X2},0x{15:X2},0x{16:X2},0x{17:X2},0x{18:X2},0x{19:X2},0x{20:X2},0x{21:X2},0x{22:X2},0x{23:X2},0x{24:X2},0x{25:X2},0x{26:X2},0x{27:X2},0x{28:X2},0x{29:X2},0x{30:X2},0x{31:X2}", Param);
                                                                                                                                            Send(cmd);
                                                                                                                                            // The reply is read and its text is not examined, so
                                                                                                                                            // once the key words pass the range checks this
                                                                                                                                            // method does not throw on the modem's answer.
                                                                                                                                            Receive();
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            throw CommandResult.ErrOutOfRange;
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        throw CommandResult.ErrOutOfRange;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    throw CommandResult.ErrOutOfRange;
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                throw CommandResult.ErrOutOfRange;
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            throw CommandResult.ErrOutOfRange;
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        throw CommandResult.ErrOutOfRange;
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    throw CommandResult.ErrOutOfRange;
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                throw CommandResult.ErrOutOfRange;
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            throw CommandResult.ErrOutOfRange;
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        throw CommandResult.ErrOutOfRange;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    throw CommandResult.ErrOutOfRange;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                throw CommandResult.ErrOutOfRange;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            throw CommandResult.ErrOutOfRange;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        throw CommandResult.ErrOutOfRange;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    throw CommandResult.ErrOutOfRange;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                throw CommandResult.ErrOutOfRange;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            throw CommandResult.ErrOutOfRange;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        throw CommandResult.ErrOutOfRange;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    throw CommandResult.ErrOutOfRange;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                throw CommandResult.ErrOutOfRange;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            throw CommandResult.ErrOutOfRange;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        throw CommandResult.ErrOutOfRange;
                                                    }
                                                }
                                                else
                                                {
                                                    throw CommandResult.ErrOutOfRange;
                                                }
                                            }
                                            else
                                            {
                                                throw CommandResult.ErrOutOfRange;
                                            }
                                        }
                                        else
                                        {
                                            throw CommandResult.ErrOutOfRange;
                                        }
                                    }
                                    else
                                    {
                                        throw CommandResult.ErrOutOfRange;
                                    }
                                }
                                else
                                {
                                    throw CommandResult.ErrOutOfRange;
                                }
                            }
                            else
                            {
                                throw CommandResult.ErrOutOfRange;
                            }
                        }
                        else
                        {
                            throw CommandResult.ErrOutOfRange;
                        }
                    }
                    else
                    {
                        throw CommandResult.ErrOutOfRange;
                    }
                }
                else
                {
                    throw CommandResult.ErrOutOfRange;
                }
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }

        }

        /// <summary>
        /// Sends "~ENCREST=" and requires the exact reply "enc reset". SetAESEncrypt calls it for
        /// the AutoKey setting in place of sending a key. CommandDataToAESEncryptReset tests the
        /// same text but returns a Boolean instead of throwing.
        /// </summary>
        public static void SetAESEncryptInit()
        {
            String cmd;
            String response;

            cmd = String.Format("~ENCREST=");
            Send(cmd);

            response = Receive();

            if (0 != String.Compare(response, "enc reset"))
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Uses the same scheme as SetAESEncryptKey with the eight 16-bit words EncryptKey1 to
        /// EncryptKey8, giving 16 bytes sent as "~ENCR=0xHH,...". Any word above 0xFFFF throws
        /// CommandResult.ErrOutOfRange before sending, and the reply is read without its text being
        /// examined.
        /// </summary>
        public static void SetEncryptKey(Nodeinfo nodeinfo)
        {
            String cmd;
            // Sixteen slots, two per key word, high byte first.
            Object[] Param = new Object[16];

            UInt32 EncryptKey1;
            UInt32 EncryptKey2;
            UInt32 EncryptKey3;
            UInt32 EncryptKey4;
            UInt32 EncryptKey5;
            UInt32 EncryptKey6;
            UInt32 EncryptKey7;
            UInt32 EncryptKey8;

            EncryptKey1 = (nodeinfo.EncryptKey1);

            if (0xFFFF >= EncryptKey1)
            {
                Param[0] = (Byte)((EncryptKey1) >> 8);

                EncryptKey1 = (nodeinfo.EncryptKey1);
                if (0xFFFF >= EncryptKey1)
                {
                    Param[1] = (Byte)(EncryptKey1);

                    EncryptKey2 = (nodeinfo.EncryptKey2);
                    if (0xFFFF >= EncryptKey2)
                    {
                        Param[2] = (Byte)((EncryptKey2) >> 8);

                        EncryptKey2 = (nodeinfo.EncryptKey2);
                        if (0xFFFF >= EncryptKey2)
                        {
                            Param[3] = (Byte)(EncryptKey2);

                            EncryptKey3 = (nodeinfo.EncryptKey3);
                            if (0xFFFF >= EncryptKey3)
                            {
                                Param[4] = (Byte)((EncryptKey3) >> 8);

                                EncryptKey3 = (nodeinfo.EncryptKey3);
                                if (0xFFFF >= EncryptKey3)
                                {
                                    Param[5] = (Byte)(EncryptKey3);

                                    EncryptKey4 = (nodeinfo.EncryptKey4);
                                    if (0xFFFF >= EncryptKey4)
                                    {
                                        Param[6] = (Byte)((EncryptKey4) >> 8);

                                        EncryptKey4 = (nodeinfo.EncryptKey4);
                                        if (0xFFFF >= EncryptKey4)
                                        {
                                            Param[7] = (Byte)(EncryptKey4);

                                            EncryptKey5 = (nodeinfo.EncryptKey5);
                                            if (0xFFFF >= EncryptKey5)
                                            {
                                                Param[8] = (Byte)((EncryptKey5) >> 8);

                                                EncryptKey5 = (nodeinfo.EncryptKey5);
                                                if (0xFFFF >= EncryptKey5)
                                                {
                                                    Param[9] = (Byte)(EncryptKey5);

                                                    EncryptKey6 = (nodeinfo.EncryptKey6);
                                                    if (0xFFFF >= EncryptKey6)
                                                    {
                                                        Param[10] = (Byte)((EncryptKey6) >> 8);

                                                        EncryptKey6 = (nodeinfo.EncryptKey6);
                                                        if (0xFFFF >= EncryptKey6)
                                                        {
                                                            Param[11] = (Byte)(EncryptKey6);

                                                            EncryptKey7 = (nodeinfo.EncryptKey7);
                                                            if (0xFFFF >= EncryptKey7)
                                                            {
                                                                Param[12] = (Byte)((EncryptKey7) >> 8);

                                                                EncryptKey7 = (nodeinfo.EncryptKey7);
                                                                if (0xFFFF >= EncryptKey7)
                                                                {
                                                                    Param[13] = (Byte)(EncryptKey7);

                                                                    EncryptKey8 = (nodeinfo.EncryptKey8);
                                                                    if (0xFFFF >= EncryptKey8)
                                                                    {
                                                                        Param[14] = (Byte)((EncryptKey8) >> 8);

                                                                        EncryptKey8 = (nodeinfo.EncryptKey8);
                                                                        if (0xFFFF >= EncryptKey8)
                                                                        {
                                                                            Param[15] = (Byte)(EncryptKey8);

                                                                            // The placeholders {0} to {15} consume all sixteen
                                                                            // slots in order.
                                                                            cmd = string.Format("~ENCR=0x{0:X2},0x{1:X2},0x{2:X2},0x{3:X2},0x{4:X2},0x{5:X2},0x{6:X2},0x{7:X2},0x{8:X2},0x{9:X2},0x{10:X2},0x{11:X2},0x{12:X2},0x{13:X2},0x{14:X2},0x{15:X2}", Param);
                                                                            Send(cmd);
                                                                            Receive();
                                                                        }
                                                                        else
                                                                        {
                                                                            throw CommandResult.ErrOutOfRange;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        throw CommandResult.ErrOutOfRange;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    throw CommandResult.ErrOutOfRange;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                throw CommandResult.ErrOutOfRange;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            throw CommandResult.ErrOutOfRange;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        throw CommandResult.ErrOutOfRange;
                                                    }
                                                }
                                                else
                                                {
                                                    throw CommandResult.ErrOutOfRange;
                                                }
                                            }
                                            else
                                            {
                                                throw CommandResult.ErrOutOfRange;
                                            }
                                        }
                                        else
                                        {
                                            throw CommandResult.ErrOutOfRange;
                                        }
                                    }
                                    else
                                    {
                                        throw CommandResult.ErrOutOfRange;
                                    }
                                }
                                else
                                {
                                    throw CommandResult.ErrOutOfRange;
                                }
                            }
                            else
                            {
                                throw CommandResult.ErrOutOfRange;
                            }
                        }
                        else
                        {
                            throw CommandResult.ErrOutOfRange;
                        }
                    }
                    else
                    {
                        throw CommandResult.ErrOutOfRange;
                    }
                }
                else
                {
                    throw CommandResult.ErrOutOfRange;
                }
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Extracts one byte from a comma-separated key reply and writes it to *retKey. idx is
        /// 1-based: 1 reads the first field, 2 to 15 are reached inside the loop, and the last
        /// field is taken after the loop. Fields are parsed as hexadecimal with Convert.ToByte,
        /// which throws FormatException or OverflowException on bad text.
        /// </summary>
        public static unsafe void ParseCommandDataOfEncryptKey(String response, UInt32 idx, UInt32* retKey)
        {

            String work = response;
            String substr;
            Int32 index;
            UInt32 val;
            UInt32 i;

            // A reply without any comma throws CommandResult.ErrCommand before anything is parsed.
            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;

            }
            substr = response.Substring(0, index);

            // The first 17 characters of the first field are skipped and the rest is parsed as
            // hexadecimal. A first field shorter than 17 characters makes Substring throw
            // ArgumentOutOfRangeException.
            val = Convert.ToByte(substr.Substring(17), 16);

            // For idx 1 the first field is the answer, and no further parsing is done.
            if (idx - 1 == 0)
            {
                *retKey = val;
            }
            else
            {
                // Each pass moves work past the comma just found and parses the next field, so
                // pass i reads field i + 1. For example, idx 3 parses field 2 on pass 1, then
                // field 3 on pass 2, matches idx - 1 == 2 and stops. A reply with fewer than 15
                // commas throws CommandResult.ErrCommand unless the wanted field comes before the
                // missing comma.
                for (i = 1; i < 15; i++)
                {
                    work = work.Substring(index + 1);
                    index = (work.IndexOf(','));
                    if (-1 == index)
                    {
                        throw CommandResult.ErrCommand;
                    }
                    substr = work.Substring(0, index);

                    val = Convert.ToByte(substr.Substring(0), 16);
                    if (idx - 1 == i)
                    {
                        *retKey = val;
                        break;
                    }
                }

                // i reaches 15 only when no pass matched, and then the text after the 15th comma
                // is parsed as the 16th field. Because idx is unsigned, idx 0 makes idx - 1 wrap
                // to UInt32.MaxValue, so no pass matches and the 16th field is returned. The same
                // happens for any idx above 16.
                if (15 == i)
                {
                    // Substring(0, work.Length) copies the whole remainder, so any text after the
                    // last value is passed to Convert.ToByte as well.
                    work = work.Substring(index + 1);
                    substr = work.Substring(0, work.Length);
                    *retKey = Convert.ToByte(substr.Substring(0), 16);
                }
            }
            return;
        }

        /// <summary>
        /// Applies the net-encryption enable first. The type and key steps follow only when
        /// IsFirmForWMZ5000 is true and the requested state is Enable. Unitkey sends the sixteen
        /// key words with SetAESEncryptKey, AutoKey sends the reset command with SetAESEncryptInit,
        /// and any other key setting sends nothing further. A throw from a later step does not undo
        /// the commands already sent.
        /// </summary>
        public static void SetAESEncrypt(Nodeinfo nodeinfo)
        {
            SetAESEncryptEnable(nodeinfo.AESEncryptEnable);

            if ((IsFirmForWMZ5000() == true) &&
                (NodeinfoAESEncryptEnable.Enable == nodeinfo.AESEncryptEnable))
            {
                SetAESEncryptType(nodeinfo.AESEncryptType);

                if (NodeinfoAESEncryptKeySetting.Unitkey == nodeinfo.AESEncryptKeySetting)
                {
                    SetAESEncryptKey(nodeinfo);
                }
                else if (NodeinfoAESEncryptKeySetting.AutoKey == nodeinfo.AESEncryptKeySetting)
                {
                    SetAESEncryptInit();
                }
            }

            return;
        }

        /// <summary>
        /// Sends the enable state and then the key, in that order, whether the requested state is
        /// Enable or Disable. The key words are therefore range-checked and sent even when
        /// disabling, and an out-of-range key throws after the enable command has already gone out.
        /// </summary>
        public static void SetEncrypt(Nodeinfo nodeinfo)
        {
            SetEncryptEnable(nodeinfo.EncryptEnable);
            SetEncryptKey(nodeinfo);
        }

        /// <summary>
        /// Sends "~THR=n" with Mark as 1, Time as 2 and Size as 3, and requires the reply "thrmode
        /// is mark", "thrmode is time" or "thrmode is size" to name the same mode.
        /// </summary>
        public static void SetThrough(ProtocolThrough mode)
        {
            String cmd;
            String response;

            Int32 commandDataFormat;
            ProtocolThrough convThrough;

            switch (mode)
            {
                case ProtocolThrough.Mark:

                    commandDataFormat = 1;
                    break;
                case ProtocolThrough.Time:
                    commandDataFormat = 2;
                    break;
                case ProtocolThrough.Size:
                    commandDataFormat = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            cmd = String.Format("~THR={0}", commandDataFormat);
            Send(cmd);

            response = Receive();

            convThrough = CommandDataToThroughMode(response);

            if (mode != convThrough)
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Accepts lengths 4 through 100 and sends them in decimal, for example "~SLNT=10". Values
        /// outside that range throw CommandResult.ErrOutOfRange without sending.
        /// </summary>
        public static void SetSilentChar(Byte length)
        {
            String cmd;
            String response;
            Byte convLength;

            // Adding 0xFC and truncating to a byte subtracts 4 modulo 256, which turns two
            // comparisons into one. Traced: 4 gives 256, truncated to 0, and passes; 100 gives
            // 352, truncated to 96 (0x60), and passes; 101 gives 97 and fails; 3 gives 255 and
            // fails; 0 gives 252 and fails.
            if (((Byte)(length + 0xFC) <= 0x60))
            {
                cmd = String.Format("~SLNT={0}", (length));
                Send(cmd);

                response = Receive();

                convLength = CommandDataToSilentChar(response);

                if (length != convLength)
                {
                    throw CommandResult.ErrCommand;
                }
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Sends "~FMT2=1" for Disable and "~FMT2=2" for Enable, using Fmt2EnableToCommandData, and
        /// requires the reply "format2 is disable" or "format2 is enable" to match the request.
        /// </summary>
        public static void SetFmt2Enable(ProtocolFmt2Enable mode)
        {
            String cmd;
            String response;

            Int32 commandDataFormat;
            ProtocolFmt2Enable convEnable;

            switch (mode)
            {
                case ProtocolFmt2Enable.Disable:
                    commandDataFormat = 1;
                    break;
                case ProtocolFmt2Enable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            cmd = String.Format("~FMT2={0}", Fmt2EnableToCommandData(mode));
            Send(cmd);

            response = Receive();

            convEnable = CommandDataToFmt2Enable(response);

            if (mode != convEnable)
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Handles three states, Disable as 1, Enable as 2 and Fix as 3, sent as "~DEVE=n". The
        /// reply must be "devi is disable", "devi is enable" or "devi is fix" and must equal the
        /// request.
        /// </summary>
        public static void SetDeviEnable(ProtocolDeviEnable mode)
        {
            String cmd;
            String response;

            Int32 commandDataFormat;
            ProtocolDeviEnable convEnable;

            switch (mode)
            {
                case ProtocolDeviEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case ProtocolDeviEnable.Enable:
                    commandDataFormat = 2;
                    break;
                case ProtocolDeviEnable.Fix:
                    commandDataFormat = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            cmd = String.Format("~DEVE={0}", DeviEnableToCommandData(mode));
            Send(cmd);

            response = Receive();

            convEnable = CommandDataToDeviEnable(response);

            if (mode != convEnable)
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Rejects 0 and 0x7E and sends any other byte as two uppercase hex digits, so 2 becomes
        /// "~STX=0x02". The reply must parse, through CommandDataToStxChar, to the same byte.
        /// StxCharToCommandData and the end-code helpers refuse the same two values.
        /// </summary>
        public static void SetStx(Byte startCode)
        {
            String cmd;
            String response;
            Byte convStartCode;

            if ((0 != startCode) && (0x7E != startCode))
            {
                cmd = String.Format("~STX=0x{0:X2}", startCode);
                Send(cmd);

                response = Receive();

                convStartCode = CommandDataToStxChar(response);

                if (startCode != convStartCode)
                {
                    throw CommandResult.ErrCommand;
                }
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Same rules as SetStx for the second start code, sent with "~STX2=" and checked with
        /// CommandDataToStxChar2nd.
        /// </summary>
        public static void SetStx2nd(Byte startCode2nd)
        {
            String cmd;
            String response;
            Byte convStartCode2nd;

            if ((0 != startCode2nd) && (0x7E != startCode2nd))
            {
                cmd = String.Format("~STX2=0x{0:X2}", startCode2nd);
                Send(cmd);

                response = Receive();

                convStartCode2nd = CommandDataToStxChar2nd(response);

                if (startCode2nd != convStartCode2nd)
                {
                    throw CommandResult.ErrCommand;
                }
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Accepts 0 through 0xFFFF, sent in decimal so that 0xFFFF appears as "~BCAD=65535", and
        /// requires the parsed reply to equal the request.
        /// </summary>
        public static void SetBcastAddr(UInt32 addr)
        {
            String cmd;
            String response;
            UInt32 convAddr;

            if ((0xFFFFU >= addr))
            {
                cmd = String.Format("~BCAD={0}", addr);
                Send(cmd);

                response = Receive();

                convAddr = CommandDataToBcastAddr(response);

                if (addr != convAddr)
                {
                    throw CommandResult.ErrCommand;
                }
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// First queries "~BTYP?" and parses the reply. That parse throws CommandResult.ErrCommand
        /// on an unrecognized reply, so the new type is sent only after the query has been
        /// understood. It then sends "~BTYP=1" for Group or "~BTYP=2" for Each. Because
        /// CommandDataToBindType returns Group for any reply once IsVersion2_1 is true, requesting
        /// Each on 2.1 firmware always fails the final comparison.
        /// </summary>
        public static void SetBindType(BindingType bindType)
        {
            String cmd;
            String response;
            Int32 commandDataFormat;
            BindingType convBindType;

            cmd = string.Format("~BTYP?");
            Send(cmd);

            response = Receive();

            convBindType = CommandDataToBindType(response);
            switch (bindType)
            {
                case BindingType.Group:
                    commandDataFormat = 1;
                    break;
                case BindingType.Each:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            cmd = String.Format("~BTYP={0}", commandDataFormat);
            Send(cmd);

            response = Receive();
            convBindType = CommandDataToBindType(response);
            if (bindType != convBindType)
            {
                throw CommandResult.ErrCommand;
            }

        }

        /// <summary>
        /// Clears every binding with ClearBind. It then writes group entries when Group is
        /// requested or the firmware is 2.1, and each-entries when Each is requested on other
        /// firmware. Any other BindingType leaves the modem with no entries. A failure part way
        /// through leaves the entries already written in place.
        /// </summary>
        public static void SetBind(BindingType bindType)
        {
            ClearBind();

            // IsVersion2_1 overrides the requested type, so on that firmware an Each request still
            // writes m_binding.Groups.
            if (bindType == BindingType.Group || IsVersion2_1())
            {
                SetBindGroup();
            }
            else if (bindType == BindingType.Each)
            {
                SetBindEach();
            }
        }

        /// <summary>
        /// Writes one group entry per item in m_binding.Groups through SetBindGroupEntry, in
        /// collection order. An empty collection sends nothing.
        /// </summary>
        public static void SetBindGroup()
        {
            foreach (BindingGroup group in m_binding.Groups)
            {
                SetBindGroupEntry(group.Id, group.Mask, group.Key);
            }
        }

        /// <summary>
        /// Writes one entry per item in m_binding.Eachs through SetBindEachEntry, passing the unit
        /// id first and the node id second.
        /// </summary>
        public static void SetBindEach()
        {
            foreach (BindingEach each in m_binding.Eachs)
            {
                SetBindEachEntry(each.UnitId, each.NodeId);
            }
        }

        /// <summary>
        /// Sends "~BIND=%" and requires the exact reply "all bind entries are cleared". Any other
        /// reply throws CommandResult.ErrCommand.
        /// </summary>
        public static void ClearBind()
        {
            String cmd;
            String response;

            cmd = String.Format("~BIND=%");
            Send(cmd);

            response = Receive();

            if (0 != String.Compare(response, "all bind entries are cleared"))
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Splits a reply of the form "code, offset" at the first comma. The text before the comma
        /// goes to CommandDataToEtxChar. The text starting two characters after the comma, skipping
        /// the comma and one separator character, goes to CommandDataToPacketOffset.
        /// </summary>
        public static unsafe void ParseCommandDataOfEtx(String response, Byte* endCode, Byte* endOffset)
        {
            String substr;
            Int32 index;

            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *endCode = CommandDataToEtxChar(substr);

            // When the comma is the last character, index + 2 lies past the end and Substring
            // throws ArgumentOutOfRangeException. This happens after *endCode has already been
            // written.
            substr = response.Substring(index + 2);
            *endOffset = CommandDataToPacketOffset(substr);
        }

        /// <summary>
        /// Counterpart of ParseCommandDataOfEtx for the second set, applying
        /// CommandDataToEtxChar2nd and CommandDataToPacketOffset2nd to the same "code, offset"
        /// split.
        /// </summary>
        public static unsafe void ParseCommandDataOfEtx2nd(String response, Byte* endCode2nd, Byte* endOffset2nd)
        {
            String substr;
            Int32 index;

            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *endCode2nd = CommandDataToEtxChar2nd(substr);

            substr = response.Substring(index + 2);
            *endOffset2nd = CommandDataToPacketOffset2nd(substr);
        }

        /// <summary>
        /// Reads three fields, each separated by a comma and one following character: offset,
        /// length and format. For example, a reply "A, B, C" yields "A", "B" and "C" for the three
        /// converters. Each missing comma throws CommandResult.ErrCommand, and the offset is
        /// already written if it is the second comma that is missing.
        /// </summary>
        public static unsafe void ParseCommandDataOfDevice(String response, Byte* offset, Byte* length, ProtocolFormat* format)
        {
            String substr;
            Int32 index;

            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *offset = CommandDataToAddressOffset(substr);

            // Dropping the first field and its separator lets the next IndexOf find the second
            // comma.
            response = response.Substring(index + 2);
            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *length = CommandDataToAddressLength(substr);

            substr = response.Substring(index + 2);
            *format = CommandDataToFormat(substr);
        }

        /// <summary>
        /// Counterpart of ParseCommandDataOfDevice for the second set, converting with the *2nd
        /// helpers. The last field must be one of the "format2 is ..." texts for
        /// CommandDataToFormat2nd to accept it.
        /// </summary>
        public static unsafe void ParseCommandDataOfDevice2nd(String response, Byte* offset2nd, Byte* length2nd, ProtocolFormat* format2nd)
        {
            String substr;
            Int32 index;

            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *offset2nd = CommandDataToAddressOffset2nd(substr);

            response = response.Substring(index + 2);
            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *length2nd = CommandDataToAddressLength2nd(substr);

            substr = response.Substring(index + 2);
            *format2nd = CommandDataToFormat2nd(substr);
        }

        /// <summary>
        /// Parses a reply of the form "node, mask key". The node id is the text before the first
        /// comma. After skipping the comma and one character, the mask runs up to the first space
        /// and the key is the text after that space. All three values are written before
        /// CheckMaskAndKey runs, so when that check throws CommandResult.ErrOutOfRange the caller's
        /// variables already hold the rejected values.
        /// </summary>
        public static unsafe void ParseCommandDataOfSetBindGroup(String response, Byte* node, Byte* mask, Byte* key)
        {
            String substr;
            Int32 index;
            Byte convMask;
            Byte convKey;

            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *node = CommandDataToNodeId(substr);

            response = response.Substring(index + 2);
            // The mask and key are separated by a space rather than a comma, so a reply missing
            // that space throws CommandResult.ErrCommand after *node has been written.
            index = response.IndexOf(' ');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            convMask = CommandDataToMask(substr);
            *mask = convMask;

            substr = response.Substring(index + 1);
            convKey = CommandDataToKey(substr);
            *key = convKey;

            CheckMaskAndKey(convMask, convKey);
        }

        /// <summary>
        /// Parses the node id from the text before the first comma, and the unit id from the text
        /// after the first space that follows the comma. The parameters are ordered unitId, nodeId,
        /// while the reply gives the node first.
        /// </summary>
        public static unsafe void ParseCommandDataOfSetBindEach(String response, Byte* unitId, Byte* nodeId)
        {
            String substr;
            Int32 index;

            index = response.IndexOf(',');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(0, index);
            *nodeId = CommandDataToNodeId(substr);

            // Only the comma is skipped here, unlike the index + 2 used elsewhere. If a space
            // follows the comma directly, that space is the one IndexOf finds, and the unit id is
            // everything after it.
            response = response.Substring(index + 1);
            index = response.IndexOf(' ');
            if (-1 == index)
            {
                throw CommandResult.ErrCommand;
            }
            substr = response.Substring(index + 1);
            *unitId = CommandDataToUnitId(substr);
        }

        /// <summary>
        /// A reply of exactly "chk is disable" fills fixed defaults: no method, no check code,
        /// offset 0, length 2 and decimal format. Any other reply must hold five fields, in the
        /// order method, check code, offset, length and format, each separated by a comma and one
        /// following character. Each missing comma throws CommandResult.ErrCommand, with the
        /// earlier outputs already written.
        /// </summary>
        public static unsafe void ParseCommandDataOfVerify(String response, ProtocolMethod* method, ProtocolCheckCode* chkCode, Int32* offset, Byte* length, ProtocolFormat* format)
        {
            String substr;
            Int32 index;

            if (0 == String.Compare(response, "chk is disable"))
            {
                *method = ProtocolMethod.None;
                *chkCode = ProtocolCheckCode.None;
                *offset = 0;
                *length = 2;
                *format = ProtocolFormat.DecimalNumber;
            }
            else
            {
                index = response.IndexOf(',');
                if (-1 == index)
                {
                    throw CommandResult.ErrCommand;
                }
                substr = response.Substring(0, index);
                *method = CommandDataToMethod(substr);

                response = response.Substring(index + 2);
                index = response.IndexOf(',');
                if (-1 == index)
                {
                    throw CommandResult.ErrCommand;
                }
                substr = response.Substring(0, index);
                *chkCode = CommandDataToCheckCode(substr);

                response = response.Substring(index + 2);
                index = response.IndexOf(',');
                if (-1 == index)
                {
                    throw CommandResult.ErrCommand;
                }
                substr = response.Substring(0, index);
                *offset = CommandDataToCheckOffset(substr);

                response = response.Substring(index + 2);
                index = response.IndexOf(',');
                if (-1 == index)
                {
                    throw CommandResult.ErrCommand;
                }
                substr = response.Substring(0, index);
                *length = CommandDataToCheckLength(substr);

                substr = response.Substring(index + 2);
                *format = CommandDataToFormat(substr);
            }
        }

        /// <summary>
        /// Maps the exact replies "INVALID", "UART" and "USB" to the matching CommandIFType value
        /// as an Int32. Anything else, including lower-case forms, throws CommandResult.ErrCommand.
        /// </summary>
        public static Int32 CommandDataToCmdIF(String response)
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
            else
            {
                throw CommandResult.ErrCommand;
            }
        }
        /// <summary>
        /// Recognizes only the eight rates from 2400 to 115200, in the form "baudrate is N bps";
        /// any other text throws CommandResult.ErrCommand. 76800 is accepted here on all firmware,
        /// while BaudRateToCommandData accepts it only when IsFirmForWMZ5000 is true.
        /// </summary>
        public static Int32 CommandDataToBaudRate(String response)
        {
            Int32 baudRate;

            if (0 == String.Compare(response, "baudrate is 2400 bps"))
            {
                baudRate = 2400;
            }
            else if (0 == String.Compare(response, "baudrate is 4800 bps"))
            {
                baudRate = 4800;
            }
            else if (0 == String.Compare(response, "baudrate is 9600 bps"))
            {
                baudRate = 9600;
            }
            else if (0 == String.Compare(response, "baudrate is 19200 bps"))
            {
                baudRate = 19200;
            }
            else if (0 == String.Compare(response, "baudrate is 38400 bps"))
            {
                baudRate = 38400;
            }
            else if (0 == String.Compare(response, "baudrate is 57600 bps"))
            {
                baudRate = 57600;
            }
            else if (0 == String.Compare(response, "baudrate is 76800 bps"))
            {
                baudRate = 76800;
            }
            else if (0 == String.Compare(response, "baudrate is 115200 bps"))
            {
                baudRate = 115200;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return baudRate;
        }

        /// <summary>
        /// "databit is 8 bit" gives 8 and "databit is 7 bit" gives 7. Other replies throw
        /// CommandResult.ErrCommand.
        /// </summary>
        public static Int32 CommandDataToDataBits(String response)
        {
            Int32 dataBits;

            if (0 == String.Compare(response, "databit is 8 bit"))
            {
                dataBits = 8;
            }
            else if (0 == String.Compare(response, "databit is 7 bit"))
            {
                dataBits = 7;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return dataBits;
        }

        /// <summary>
        /// Maps "parity is none", "parity is even" and "parity is odd" to the matching Parity. Mark
        /// and Space have no reply text here.
        /// </summary>
        public static Parity CommandDataToParity(String response)
        {
            Parity parity;

            if (0 == String.Compare(response, "parity is none"))
            {
                parity = Parity.None;
            }
            else if (0 == String.Compare(response, "parity is even"))
            {
                parity = Parity.Even;
            }
            else if (0 == String.Compare(response, "parity is odd"))
            {
                parity = Parity.Odd;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return parity;
        }

        /// <summary>
        /// "stopbit is 1 bit" and "stopbit is 2 bit" are the only accepted replies.
        /// </summary>
        public static StopBits CommandDataToStopBits(String response)
        {
            StopBits stopBits;

            if (0 == String.Compare(response, "stopbit is 1 bit"))
            {
                stopBits = StopBits.One;
            }
            else if (0 == String.Compare(response, "stopbit is 2 bit"))
            {
                stopBits = StopBits.Two;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return stopBits;
        }

        /// <summary>
        /// RS485 maps to 1 and USB to 2, the same numbers SetIntfPort sends.
        /// </summary>
        public static Int32 CommandDataToIntfPort(String response)
        {
            Int32 intfPort;

            if (0 == String.Compare(response, "intfport is RS485"))
            {
                intfPort = 1;
            }
            else if (0 == String.Compare(response, "intfport is USB"))
            {
                intfPort = 2;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return intfPort;
        }

        /// <summary>
        /// The three replies map to Handshake.None, XOnXOff and RequestToSend. There is no reply
        /// text for RequestToSendXOnXOff.
        /// </summary>
        public static Handshake CommandDataToFlowControl(String response)
        {
            Handshake flowControl;

            if (0 == String.Compare(response, "flowctl is disable"))
            {
                flowControl = Handshake.None;
            }
            else if (0 == String.Compare(response, "flowctl is Xon/Xoff"))
            {
                flowControl = Handshake.XOnXOff;
            }
            else if (0 == String.Compare(response, "flowctl is Rts/Cts"))
            {
                flowControl = Handshake.RequestToSend;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return flowControl;
        }

        /// <summary>
        /// Parses the auto parameter sync replies. Matching is exact, so a reply that differs only
        /// in letter case throws CommandResult.ErrCommand.
        /// </summary>
        public static NodeinfoAutoParamSyncEnable CommandDataToAutoParamSync(String response)
        {
            NodeinfoAutoParamSyncEnable enable;

            if (0 == String.Compare(response, "Synchronize Params is disable"))
            {
                enable = NodeinfoAutoParamSyncEnable.Disable;
            }
            else if (0 == String.Compare(response, "Synchronize Params is enable"))
            {
                enable = NodeinfoAutoParamSyncEnable.Enable;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return enable;
        }

        /// <summary>
        /// "group is fix" reads as Disable and "group is extended" as Enable.
        /// </summary>
        public static NodeinfoExtendedGroup CommandDataToExtendedGroup(String response)
        {
            NodeinfoExtendedGroup enable;

            if (0 == String.Compare(response, "group is fix"))
            {
                enable = NodeinfoExtendedGroup.Disable;
            }
            else if (0 == String.Compare(response, "group is extended"))
            {
                enable = NodeinfoExtendedGroup.Enable;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return enable;
        }

        /// <summary>
        /// The Disable text here is the same literal that SetAESEncInit compares against directly.
        /// </summary>
        public static NodeinfoAESEncryptEnable CommandDataToAESEncryptEnable(String response)
        {
            NodeinfoAESEncryptEnable enable;

            if (0 == String.Compare(response, "net encryption is disable"))
            {
                enable = NodeinfoAESEncryptEnable.Disable;
            }
            else if (0 == String.Compare(response, "net encryption is enable"))
            {
                enable = NodeinfoAESEncryptEnable.Enable;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return enable;
        }

        /// <summary>
        /// "aesmode is aes128" and "aesmode is aes256" are the only accepted replies.
        /// </summary>
        public static NodeinfoAESEncryptType CommandDataToAESEncryptType(String response)
        {
            NodeinfoAESEncryptType encoding;

            if (0 == String.Compare(response, "aesmode is aes128"))
            {
                encoding = NodeinfoAESEncryptType.AES128;
            }
            else if (0 == String.Compare(response, "aesmode is aes256"))
            {
                encoding = NodeinfoAESEncryptType.AES256;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return encoding;
        }

        /// <summary>
        /// Returns true only for the exact reply "enc reset" and false for anything else. It never
        /// throws, unlike SetAESEncryptInit, which throws on the same mismatch.
        /// </summary>
        public static Boolean CommandDataToAESEncryptReset(String response)
        {
            Boolean ret = false;

            if (0 == String.Compare(response, "enc reset"))
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// "whitening on" is Enable and "whitening off" is Disable. Any other text throws
        /// CommandResult.ErrCommand, which GetWhitening and SetWhitening let propagate.
        /// </summary>
        public static NodeinfoWhiteningEnable CommandDataToWhitening(String response)
        {
            NodeinfoWhiteningEnable enable;

            if (0 == String.Compare(response, "whitening on"))
            {
                enable = NodeinfoWhiteningEnable.Enable;
            }
            else if (0 == String.Compare(response, "whitening off"))
            {
                enable = NodeinfoWhiteningEnable.Disable;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return enable;


        }

        /// <summary>
        /// Chooses the reply pair by firmware. By default the pair is "encrypt is enable" and
        /// "encrypt is disable", but when IsFirmForWMZ5000 is true it is the "net encryption is
        /// ..." texts that CommandDataToAESEncryptEnable also uses.
        /// </summary>
        public static NodeinfoEncryptEnable CommandDataToEncryptEnable(String response)
        {
            NodeinfoEncryptEnable enable;
            string strEnable;
            string strDisable;

            strEnable = "encrypt is enable";
            strDisable = "encrypt is disable";

            if (IsFirmForWMZ5000() == true)
            {
                strEnable = "net encryption is enable";
                strDisable = "net encryption is disable";
            }

            if (0 == String.Compare(response, strDisable))
            {
                enable = NodeinfoEncryptEnable.Disable;
            }
            else if (0 == String.Compare(response, strEnable))
            {
                enable = NodeinfoEncryptEnable.Enable;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return enable;
        }

        /// <summary>
        /// Recognizes the three through modes; any other reply throws CommandResult.ErrCommand.
        /// </summary>
        public static ProtocolThrough CommandDataToThroughMode(String response)
        {
            ProtocolThrough mode;

            if (0 == String.Compare(response, "thrmode is mark"))
            {
                mode = ProtocolThrough.Mark;
            }
            else if (0 == String.Compare(response, "thrmode is time"))
            {
                mode = ProtocolThrough.Time;
            }
            else if (0 == String.Compare(response, "thrmode is size"))
            {
                mode = ProtocolThrough.Size;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return mode;
        }

        /// <summary>
        /// Accepts only "format2 is disable" and "format2 is enable".
        /// </summary>
        public static ProtocolFmt2Enable CommandDataToFmt2Enable(String response)
        {
            ProtocolFmt2Enable enable;

            if (0 == String.Compare(response, "format2 is disable"))
            {
                enable = ProtocolFmt2Enable.Disable;
            }
            else if (0 == String.Compare(response, "format2 is enable"))
            {
                enable = ProtocolFmt2Enable.Enable;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return enable;
        }

        /// <summary>
        /// Disable, Enable and Fix each have their own reply text; anything else throws.
        /// </summary>
        public static ProtocolDeviEnable CommandDataToDeviEnable(String response)
        {
            ProtocolDeviEnable enable;

            if (0 == String.Compare(response, "devi is disable"))
            {
                enable = ProtocolDeviEnable.Disable;
            }
            else if (0 == String.Compare(response, "devi is enable"))
            {
                enable = ProtocolDeviEnable.Enable;
            }
            else if (0 == String.Compare(response, "devi is fix"))
            {
                enable = ProtocolDeviEnable.Fix;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return enable;
        }

        /// <summary>
        /// After the literal prefix "format is ", "Ascii 10" maps to DecimalNumber, "Ascii 16" to
        /// HexadecimalNumber, "Binary BE" to BigEndian and "Binary LE" to LittleEndian.
        /// ParseCommandDataOfDevice and ParseCommandDataOfVerify call it on their last field.
        /// </summary>
        public static ProtocolFormat CommandDataToFormat(String response)
        {
            ProtocolFormat format;

            if (0 == String.Compare(response, "format is Ascii 10"))
            {
                format = ProtocolFormat.DecimalNumber;
            }
            else if (0 == String.Compare(response, "format is Ascii 16"))
            {
                format = ProtocolFormat.HexadecimalNumber;
            }
            else if (0 == String.Compare(response, "format is Binary BE"))
            {
                format = ProtocolFormat.BigEndian;
            }
            else if (0 == String.Compare(response, "format is Binary LE"))
            {
                format = ProtocolFormat.LittleEndian;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return format;
        }

        /// <summary>
        /// Same four formats as CommandDataToFormat, but the prefix must be "format2 is ".
        /// </summary>
        public static ProtocolFormat CommandDataToFormat2nd(String response)
        {
            ProtocolFormat format2nd;

            if (0 == String.Compare(response, "format2 is Ascii 10"))
            {
                format2nd = ProtocolFormat.DecimalNumber;
            }
            else if (0 == String.Compare(response, "format2 is Ascii 16"))
            {
                format2nd = ProtocolFormat.HexadecimalNumber;
            }
            else if (0 == String.Compare(response, "format2 is Binary BE"))
            {
                format2nd = ProtocolFormat.BigEndian;
            }
            else if (0 == String.Compare(response, "format2 is Binary LE"))
            {
                format2nd = ProtocolFormat.LittleEndian;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return format2nd;
        }

        /// <summary>
        /// "bind type is group" gives Group. Any reply at all also gives Group when IsVersion2_1 is
        /// true, because that test is evaluated whenever the group text does not match. Only on
        /// other firmware can "bind type is each" give Each, or an unknown reply throw.
        /// </summary>
        public static BindingType CommandDataToBindType(String response)
        {
            BindingType bindType;

            if (0 == String.Compare(response, "bind type is group") || IsVersion2_1())
            {
                bindType = BindingType.Group;
            }
            else if (0 == String.Compare(response, "bind type is each"))
            {
                bindType = BindingType.Each;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return bindType;
        }

        /// <summary>
        /// Maps the check-method replies. "chk is disable" gives ProtocolMethod.None;
        /// ParseCommandDataOfVerify handles that same text as a whole reply before it ever reaches
        /// this converter.
        /// </summary>
        public static ProtocolMethod CommandDataToMethod(String response)
        {
            ProtocolMethod method;

            if (0 == String.Compare(response, "chk is disable"))
            {
                method = ProtocolMethod.None;
            }
            else if (0 == String.Compare(response, "chk is BCC"))
            {
                method = ProtocolMethod.Bcc;
            }
            else if (0 == String.Compare(response, "chk is CRC"))
            {
                method = ProtocolMethod.Crc;
            }
            else if (0 == String.Compare(response, "chk is SUM"))
            {
                method = ProtocolMethod.Sum;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return method;
        }

        /// <summary>
        /// "stx is included" gives StartCode and "stx is not included" gives None.
        /// </summary>
        public static ProtocolCheckCode CommandDataToCheckCode(String response)
        {
            ProtocolCheckCode chkCode;

            if (0 == String.Compare(response, "stx is not included"))
            {
                chkCode = ProtocolCheckCode.None;
            }
            else if (0 == String.Compare(response, "stx is included"))
            {
                chkCode = ProtocolCheckCode.StartCode;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
            return chkCode;
        }

        /// <summary>
        /// Command numbers run upward from 0 for 2400, with 115200 as 6 and 76800 as 7, out of
        /// order. 76800 is refused with CommandResult.ErrOutOfRange unless IsFirmForWMZ5000 is
        /// true, and any rate not listed is refused the same way.
        /// </summary>
        public static Int32 BaudRateToCommandData(Int32 baudRate)
        {
            Int32 commandDataFormat;


            switch (baudRate)
            {
                case 115200:
                    commandDataFormat = 6;
                    break;
                case 76800:
                    if (IsFirmForWMZ5000() == true)
                    {
                        commandDataFormat = 7;
                    }
                    else
                    {
                        throw CommandResult.ErrOutOfRange;
                    }
                    break;
                case 57600:
                    commandDataFormat = 5;
                    break;
                case 38400:
                    commandDataFormat = 4;
                    break;
                case 19200:
                    commandDataFormat = 3;
                    break;
                case 9600:
                    commandDataFormat = 2;
                    break;
                case 4800:
                    commandDataFormat = 1;
                    break;
                case 2400:
                    commandDataFormat = 0;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandDataFormat;
        }

        /// <summary>
        /// Same mapping that SetDataBits applies inline: 7 gives 2 and 8 gives 1.
        /// </summary>
        public static Int32 DataBitsToCommandData(Int32 dataBits)
        {
            Int32 commandDataFormat;

            switch (dataBits)
            {
                case 7:
                    commandDataFormat = 2;
                    break;
                case 8:
                    commandDataFormat = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandDataFormat;
        }

        /// <summary>
        /// None is 1, Even is 2 and Odd is 3, matching SetParity.
        /// </summary>
        public static Int32 ParityToCommandData(Parity parity)
        {
            Int32 commandDataFormat;

            switch (parity)
            {
                case Parity.None:
                    commandDataFormat = 1;
                    break;
                case Parity.Odd:
                    commandDataFormat = 3;
                    break;
                case Parity.Even:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// One is 1 and Two is 2, matching SetStopBits; other StopBits values throw.
        /// </summary>
        public static Int32 StopBitsToCommandData(StopBits stopBits)
        {
            Int32 commandDataFormat;

            switch (stopBits)
            {
                case StopBits.One:
                    commandDataFormat = 1;
                    break;
                case StopBits.Two:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Passes 1 and 2 through unchanged and rejects every other number.
        /// </summary>
        public static Int32 IntfPortToCommandData(Int32 intfport)
        {
            Int32 commandDataFormat;

            switch (intfport)
            {
                case 1:
                    commandDataFormat = 1;
                    break;
                case 2:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandDataFormat;
        }

        /// <summary>
        /// None is 1, XOnXOff is 2 and RequestToSend is 3, matching SetHandshake.
        /// </summary>
        public static Int32 FlowControlToCommandData(Handshake flowControl)
        {
            Int32 commandDataFormat;

            switch (flowControl)
            {
                case Handshake.None:
                    commandDataFormat = 1;
                    break;
                case Handshake.XOnXOff:
                    commandDataFormat = 2;
                    break;
                case Handshake.RequestToSend:
                    commandDataFormat = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Returns the offset unchanged for 0 through 10000, the same range SetIdOffset enforces.
        /// </summary>
        public static UInt32 IdOffsetToCommandData(UInt32 offset)
        {
            if (10000 >= offset)
            {
                return offset;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Disable is 1 and Enable is 2; SetAutoParamSync places this number after "~SNCP=".
        /// </summary>
        public static UInt32 AutoParamSyncToCommandData(NodeinfoAutoParamSyncEnable mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case NodeinfoAutoParamSyncEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoAutoParamSyncEnable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Disable is 1 and Enable is 2, used by SetExtendedGroup after "~EGRP=".
        /// </summary>
        public static UInt32 ExtendedGroupToCommandData(NodeinfoExtendedGroup mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case NodeinfoExtendedGroup.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoExtendedGroup.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Disable is 1 and Enable is 2. The same 1 appears in the fixed command that SetAESEncInit
        /// sends.
        /// </summary>
        public static UInt32 AESEncryptEnableToCommandData(NodeinfoAESEncryptEnable mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case NodeinfoAESEncryptEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoAESEncryptEnable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// AES128 is 1 and AES256 is 2, used after "~AESMODE=".
        /// </summary>
        public static UInt32 AESEncryptTypeToCommandData(NodeinfoAESEncryptType mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case NodeinfoAESEncryptType.AES128:
                    commandDataFormat = 1;
                    break;
                case NodeinfoAESEncryptType.AES256:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Disable is 1 and Enable is 2, used after "~ENCE=".
        /// </summary>
        public static UInt32 EncryptEnableToCommandData(NodeinfoEncryptEnable mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case NodeinfoEncryptEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case NodeinfoEncryptEnable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Returns the key unchanged for 0 through 0xFFFF, the same bound the key setters apply to
        /// each word.
        /// </summary>
        public static UInt32 EncryptKeyToCommandData(UInt32 key)
        {
            if (0xFFFF >= key)
            {
                return key;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Mark is 1, Time is 2 and Size is 3, matching SetThrough.
        /// </summary>
        public static UInt32 ThroughModeToCommandData(ProtocolThrough mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case ProtocolThrough.Mark:
                    commandDataFormat = 1;
                    break;
                case ProtocolThrough.Time:
                    commandDataFormat = 2;
                    break;
                case ProtocolThrough.Size:
                    commandDataFormat = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Applies the same byte-wrap test as SetSilentChar, so only 4 through 100 pass.
        /// </summary>
        public static Byte SilentCharToCommandData(Byte length)
        {
            if (((Byte)(length + 0xFC) <= 0x60))
            {
                return length;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Disable is 1 and Enable is 2, used by SetFmt2Enable after "~FMT2=".
        /// </summary>
        public static UInt32 Fmt2EnableToCommandData(ProtocolFmt2Enable mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case ProtocolFmt2Enable.Disable:
                    commandDataFormat = 1;
                    break;
                case ProtocolFmt2Enable.Enable:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Refuses 0 and 0x7E, the same pair SetStx refuses, and returns any other byte unchanged.
        /// </summary>
        public static Byte StxCharToCommandData(Byte startCode)
        {
            if ((0 != startCode) && (0x7E != startCode))
            {
                return startCode;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Same rule for the end code: 0 and 0x7E are refused.
        /// </summary>
        public static Byte EtxCharToCommandData(Byte endCode)
        {
            if ((0 != endCode) && (0x7E != endCode))
            {
                return endCode;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Packet offsets 0 through 9 pass; 10 and above throw CommandResult.ErrOutOfRange.
        /// </summary>
        public static Byte PacketOffsetToCommandData(Byte offset)
        {
            if (9 < offset)
            {
                throw CommandResult.ErrOutOfRange;
            }
            return offset;
        }

        /// <summary>
        /// For the second start code, 0 and 0x7E are refused.
        /// </summary>
        public static Byte StxChar2ndToCommandData(Byte startCode2nd)
        {
            if ((0 != startCode2nd) && (0x7E != startCode2nd))
            {
                return startCode2nd;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// For the second end code, 0 and 0x7E are refused.
        /// </summary>
        public static Byte EtxChar2ndToCommandData(Byte endCode2nd)
        {
            if ((0 != endCode2nd) && (0x7E != endCode2nd))
            {
                return endCode2nd;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Second packet offset, limited to 0 through 9.
        /// </summary>
        public static Byte PacketOffset2ndToCommandData(Byte offset2nd)
        {
            if (9 < offset2nd)
            {
                throw CommandResult.ErrOutOfRange;
            }
            return offset2nd;
        }

        /// <summary>
        /// Disable is 1, Enable is 2 and Fix is 3, matching SetDeviEnable.
        /// </summary>
        public static UInt32 DeviEnableToCommandData(ProtocolDeviEnable mode)
        {
            UInt32 commandDataFormat;

            switch (mode)
            {
                case ProtocolDeviEnable.Disable:
                    commandDataFormat = 1;
                    break;
                case ProtocolDeviEnable.Enable:
                    commandDataFormat = 2;
                    break;
                case ProtocolDeviEnable.Fix:
                    commandDataFormat = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Address offsets 0 through 99 pass.
        /// </summary>
        public static Byte AddressOffsetToCommandData(Byte offset)
        {
            if (99 < offset)
            {
                throw CommandResult.ErrOutOfRange;
            }
            return offset;
        }

        /// <summary>
        /// Address lengths 0 through 6 pass; 0 is accepted.
        /// </summary>
        public static Byte AddressLengthToCommandData(Byte length)
        {
            if (6 < length)
            {
                throw CommandResult.ErrOutOfRange;
            }
            return length;
        }

        /// <summary>
        /// Decimal is 0, BigEndian is 1, Hexadecimal is 2 and LittleEndian is 5. The numbers are
        /// not consecutive, and 3 and 4 are never produced.
        /// </summary>
        public static Int32 FormatToCommandData(ProtocolFormat format)
        {
            Int32 commandDataFormat;

            switch (format)
            {
                case ProtocolFormat.DecimalNumber:
                    commandDataFormat = 0;
                    break;
                case ProtocolFormat.HexadecimalNumber:
                    commandDataFormat = 2;
                    break;
                case ProtocolFormat.LittleEndian:
                    commandDataFormat = 5;
                    break;
                case ProtocolFormat.BigEndian:
                    commandDataFormat = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Second address offset, limited to 0 through 99.
        /// </summary>
        public static Byte AddressOffset2ndToCommandData(Byte offset2nd)
        {
            if (99 < offset2nd)
            {
                throw CommandResult.ErrOutOfRange;
            }
            return offset2nd;
        }

        /// <summary>
        /// Second address length, limited to 0 through 6.
        /// </summary>
        public static Byte AddressLength2ndToCommandData(Byte length2nd)
        {
            if (6 < length2nd)
            {
                throw CommandResult.ErrOutOfRange;
            }
            return length2nd;
        }

        /// <summary>
        /// Same table as FormatToCommandData, applied to the second format.
        /// </summary>
        public static Int32 Format2ndToCommandData(ProtocolFormat format2nd)
        {
            Int32 commandDataFormat;

            switch (format2nd)
            {
                case ProtocolFormat.DecimalNumber:
                    commandDataFormat = 0;
                    break;
                case ProtocolFormat.HexadecimalNumber:
                    commandDataFormat = 2;
                    break;
                case ProtocolFormat.LittleEndian:
                    commandDataFormat = 5;
                    break;
                case ProtocolFormat.BigEndian:
                    commandDataFormat = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }
        /// <summary>
        /// Accepts 0 through 0xFFFF, as SetBcastAddr does.
        /// </summary>
        public static UInt32 BcastAddrToCommandData(UInt32 addr)
        {
            if (0xFFFF >= addr)
            {
                return addr;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Node ids 0 through 99 pass, 0 included.
        /// </summary>
        public static Byte NodeIdToCommandData(Byte node)
        {
            if (99 < node)
            {
                throw CommandResult.ErrOutOfRange;
            }
            return node;
        }

        /// <summary>
        /// Unit ids 1 through 99 pass; unlike node ids, 0 is refused.
        /// </summary>
        public static Byte UnitIdToCommandData(Byte unit)
        {
            if ((0 != unit) && (99 >= unit))
            {
                return unit;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// None is 1, Bcc is 2, Crc is 3 and Sum is 4.
        /// </summary>
        public static Int32 MethodToCommandData(ProtocolMethod method)
        {
            Int32 commandDataFormat;

            switch (method)
            {
                case ProtocolMethod.None:
                    commandDataFormat = 1;
                    break;
                case ProtocolMethod.Bcc:
                    commandDataFormat = 2;
                    break;
                case ProtocolMethod.Crc:
                    commandDataFormat = 3;
                    break;
                case ProtocolMethod.Sum:
                    commandDataFormat = 4;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// None is 1 and StartCode is 2.
        /// </summary>
        public static Int32 CheckCodeToCommandData(ProtocolCheckCode checkCode)
        {
            Int32 commandDataFormat;

            switch (checkCode)
            {
                case ProtocolCheckCode.None:
                    commandDataFormat = 1;
                    break;
                case ProtocolCheckCode.StartCode:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Signed range -99 through 99, with both ends included.
        /// </summary>
        public static Int32 CheckOffsetToCommandData(Int32 offset)
        {
            if ((-99 <= offset) && (99 >= offset))
            {
                return offset;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Check lengths 1 through 4 pass; 0 is refused.
        /// </summary>
        public static Byte CheckLengthToCommandData(Byte length)
        {
            if ((0 != length) && (4 >= length))
            {
                return length;
            }
            else
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Throws CommandResult.ErrOutOfRange when the start and end codes are equal. It checks
        /// nothing else, so each code still needs its own range helper.
        /// </summary>
        public static void CheckStartCodeAndEndCode(Byte startCode, Byte endCode)
        {
            if (startCode == endCode)
            {
                throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Group is 1 and Each is 2, the same numbers SetBindType sends inline.
        /// </summary>
        public static UInt32 BindTypeToCommandData(BindingType bindType)
        {
            UInt32 commandDataFormat;

            switch (bindType)
            {
                case BindingType.Group:
                    commandDataFormat = 1;
                    break;
                case BindingType.Each:
                    commandDataFormat = 2;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
            return commandDataFormat;
        }

        /// <summary>
        /// Chooses the allowed key set from the mask: Num256G allows 2 keys, Num128G 4, Num64G 7,
        /// Num32G 13 and Num25G 25, and any other mask throws CommandResult.ErrOutOfRange. The mask
        /// members must be constants for this switch to compile. In each set the keys are evenly
        /// spaced multiples from 0 up to at most 96.
        /// </summary>
        public static void CheckMaskAndKey(Byte mask, Byte key)
        {
            switch (mask)
            {
                case BindingIdMaskType.Num256G:
                    Check2GroupsKey(key);
                    break;
                case BindingIdMaskType.Num128G:
                    Check4GroupsKey(key);
                    break;
                case BindingIdMaskType.Num64G:
                    Check7GroupsKey(key);
                    break;
                case BindingIdMaskType.Num32G:
                    Check13GroupsKey(key);
                    break;
                case BindingIdMaskType.Num25G:
                    Check25GroupsKey(key);
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Allows keys 0 and 64, a step of 64.
        /// </summary>
        public static void Check2GroupsKey(Byte key)
        {
            switch (key)
            {
                case 0:
                case 64:
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Allows the multiples of 32 from 0 to 96, four keys.
        /// </summary>
        public static void Check4GroupsKey(Byte key)
        {
            switch (key)
            {
                case 0:
                case 32:
                case 64:
                case 96:
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Allows the multiples of 16 from 0 to 96, seven keys.
        /// </summary>
        public static void Check7GroupsKey(Byte key)
        {
            switch (key)
            {
                case 0:
                case 16:
                case 32:
                case 48:
                case 64:
                case 80:
                case 96:
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Allows the multiples of 8 from 0 to 96, thirteen keys.
        /// </summary>
        public static void Check13GroupsKey(Byte key)
        {
            switch (key)
            {
                case 0:
                case 8:
                case 16:
                case 24:
                case 32:
                case 40:
                case 48:
                case 56:
                case 64:
                case 72:
                case 80:
                case 88:
                case 96:
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
        }

        /// <summary>
        /// Allows the multiples of 4 from 0 to 96, twenty-five keys; for example, 12 passes and 14
        /// throws.
        /// </summary>
        public static void Check25GroupsKey(Byte key)
        {
            switch (key)
            {
                case 0:
                case 4:
                case 8:
                case 12:
                case 16:
                case 20:
                case 24:
                case 28:
                case 32:
                case 36:
                case 40:
                case 44:
                case 48:
                case 52:
                case 56:
                case 60:
                case 64:
                case 68:
                case 72:
                case 76:
                case 80:
                case 84:
                case 88:
                case 92:
                case 96:
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }
        }
        /// <summary>
        /// Tests m_nodeinfo.SoftwareName, so GetSoftwareName or an assignment to NodeinfoConfig
        /// must have supplied the name first. A null name makes Regex.Match throw
        /// ArgumentNullException.
        /// </summary>
        public static Boolean checkFirmWareName()
        {
            Boolean ret = false;
            Regex regex;
            Match match;

            // The pattern is unanchored and its * repeats only the final letter. It therefore
            // matches any name that contains the pattern text minus that last letter anywhere,
            // followed by zero or more of that letter.
            regex = new Regex(@"GenericRFModem*");
            match = regex.Match(m_nodeinfo.SoftwareName);

            if (true == match.Success)
            {
                ret = true;
            }

            return ret;

        }

    }
}
