/*
 * Queries and changes the modem's channel mode, operating mode, channel, node ID and group ID
 * through text commands, keeping the last values in the static m_wirelessinfo shared by every
 * caller. Each Get method sends a query ending in '?' and parses the reply into that shared cache.
 * Each Set method sends 'name=value' and reads the reply back, throwing ErrCommand unless the
 * reply decodes to the requested value. Enum settings are turned into numbers for the commands,
 * and mode replies are matched exactly against fixed texts.
 */
using System.Runtime.InteropServices;

using RfModem.Domain.Common;

namespace RfModem.Domain.Modem
{
    public partial class WirelessCommand : Command
    {
        #region [フィールド]

        //内部コンフィグ変数
        public static Wirelessinfo m_wirelessinfo = default(Wirelessinfo);
        #endregion
        #region [メソッド]

        /// <summary>
        /// Always reports true; the attribute marshals the bool as a single byte for native
        /// callers.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsSwitchParam()
        {
            return true;
        }

        #endregion
        #region [プロパティ]
        /// <summary>
        /// Reads and replaces the shared static cache that the Get methods fill; replacing it
        /// affects every user of this class.
        /// </summary>
        public static Wirelessinfo WirelessinfoConfig
        {
            get
            {
                return m_wirelessinfo;
            }
            set
            {
                m_wirelessinfo = value;
            }
        }//公開プロパティ

        #endregion
        #region [サブルーチン]

        /// <summary>
        /// Sends the channel-mode query and stores the decoded reply in the cache. An unrecognised
        /// reply throws ErrCommand before the cache is written.
        /// </summary>
        public static void GetChMode()
        {
            Send("~CHMODE?");
            string data = Receive();
            m_wirelessinfo.ChMode = CommandDataToChmode(data);
        }
        /// <summary>
        /// Waits 500 ms after sending before reading the reply, then checks that the reply names
        /// the requested mode. The cached ChMode is not updated here, so GetChMode is what
        /// refreshes it.
        /// </summary>
        public static void SetChMode(WirelessinfoChMode chmode)
        {
            uint commanddata = ChmodeToCommandData(chmode);
            Send(string.Format("~CHMODE={0}", commanddata));
            System.Threading.Thread.Sleep(500);
            string res = Receive();
            if (chmode != CommandDataToChmode(res))
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static void GetOpMode()
        {
            Send("~OPMODE?");
            string data = Receive();
            m_wirelessinfo.OpMode = CommandDataToOpmode(data);
        }
        /// <summary>
        /// Same send, wait 500 ms and verify sequence as SetChMode; the cached OpMode is likewise
        /// left as it was.
        /// </summary>
        public static void SetOpMode(WirelessinfoOpMode opmode)
        {
            uint commanddata = OpmodeToCommandData(opmode);
            Send(string.Format("~OPMODE={0}", commanddata));
            System.Threading.Thread.Sleep(500);
            string res = Receive();
            if (opmode != CommandDataToOpmode(res))
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static void GetCh()
        {
            Send("~CH?");
            string data = Receive();
            m_wirelessinfo.Ch = CommandDataToCh(data);
        }
        /// <summary>
        /// Unlike the mode setters, it reads the reply at once with no delay, and it writes the
        /// channel into the cache only after the echoed value matches the request.
        /// </summary>
        public static void SetCh(WirelessinfoCh ch)
        {
            uint commanddata = ChToCommandData(ch);
            Send(string.Format("~CH={0}", commanddata));
            WirelessinfoCh res = CommandDataToCh(Receive());
            if (ch == res)
            {
                if (m_wirelessinfo.Ch != ch)
                {
                    m_wirelessinfo.Ch = ch;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

        }

        public static void GetNodeId()
        {
            Send("~ID?");
            string data = Receive();
            m_wirelessinfo.NodeId = CommandDataToId(data);
        }
        /// <summary>
        /// Same confirm-then-cache sequence as SetCh, applied to the node ID.
        /// </summary>
        public static void SetNodeId(WirelessinfoNodeId nodeid)
        {
            uint commanddata = IdToCommandData(nodeid);
            Send(string.Format("~ID={0}", commanddata));
            WirelessinfoNodeId res = CommandDataToId(Receive());
            if (nodeid == res)
            {
                if (m_wirelessinfo.NodeId != nodeid)
                {
                    m_wirelessinfo.NodeId = nodeid;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static void GetGrpId()
        {
            Send("~GRP?");
            string data = Receive();
            m_wirelessinfo.GrpId = CommandDataToGrpId(data);
        }
        /// <summary>
        /// Same confirm-then-cache sequence as SetCh, applied to the group ID.
        /// </summary>
        public static void SetGrpId(WirelessinfoGrpId grpid)
        {
            uint commanddata = GrpIdToCommandData(grpid);
            Send(string.Format("~GRP={0}", commanddata));
            WirelessinfoGrpId res = CommandDataToGrpId(Receive());
            if (grpid == res)
            {
                if (m_wirelessinfo.GrpId != grpid)
                {
                    m_wirelessinfo.GrpId = grpid;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

        }
        /// <summary>
        /// Compares the reply with string.Compare, which is case-sensitive, against two fixed
        /// texts: the '24-38' text yields CH24to37 and the '33-61' text yields CH33to60. A reply
        /// with extra whitespace or any other text throws ErrCommand.
        /// </summary>
        public static WirelessinfoChMode CommandDataToChmode(string response)
        {
            WirelessinfoChMode parameter;
            bool res;
            res = (0 == string.Compare(response, "applied ch num range is 24-38"));
            if (true == res)
            {
                parameter = WirelessinfoChMode.CH24to37;
                return parameter;
            }
            else
            {
                res = (0 == string.Compare(response, "applied ch num range is 33-61"));

                if (true == res)
                {
                    parameter = WirelessinfoChMode.CH33to60;
                    return parameter;
                }
            }
            throw CommandResult.ErrCommand;
        }
     
        /// <summary>
        /// Same exact-text matching, applied to the two operating-mode replies: FSK and LoRa.
        /// </summary>
        public static WirelessinfoOpMode CommandDataToOpmode(string response)
        {
            WirelessinfoOpMode parameter;
            bool res;
            res = (0 == string.Compare(response, "op mode is fsk mode"));

            if (true ==res)
            {
                parameter = WirelessinfoOpMode.FSK;
                return parameter;
            }
            else
            {

                res = (0 == string.Compare(response, "op mode is lora mode"));

                if (true == res)
                {
                    parameter = WirelessinfoOpMode.LoRa;
                    return parameter;
                }
            }
            throw CommandResult.ErrCommand;
        }
   
        /// <summary>
        /// Channel modes are sent as 0 for CH24to37 and 1 for CH33to60. Other enum values throw
        /// ErrOutOfRange before anything is sent.
        /// </summary>
        public static uint ChmodeToCommandData(WirelessinfoChMode value)
        {
            uint commanddata;
            switch (value)
            {
                case WirelessinfoChMode.CH24to37:
                    commanddata = 0;
                    break;
                case WirelessinfoChMode.CH33to60:
                    commanddata = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;

            }
            return commanddata;
        }


        /// <summary>
        /// FSK is sent as 0 and LoRa as 1; any other value throws ErrOutOfRange.
        /// </summary>
        public static uint OpmodeToCommandData(WirelessinfoOpMode value)
        {
            uint commanddata;
            switch (value)
            {
                case WirelessinfoOpMode.FSK:
                    commanddata = 0;
                    break;
                case WirelessinfoOpMode.LoRa:
                    commanddata = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;

            }
            return commanddata;
        }

        /// <summary>
        /// Sends the enum's underlying numeric value with no range check here; SetCh relies on the
        /// modem's echoed reply to confirm it.
        /// </summary>
        public static uint ChToCommandData(WirelessinfoCh value)
        {
            return (uint)value;
        }


        public static uint IdToCommandData(WirelessinfoNodeId value)
        {
            return (uint)value;
        }

        public static uint GrpIdToCommandData(WirelessinfoGrpId value)
        {
            return (uint)value;
        }

        #endregion
    }
}
