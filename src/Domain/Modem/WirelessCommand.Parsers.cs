using System;
using RfModem.Domain.Common;

namespace RfModem.Domain.Modem
{
    // Reply parsers of the wireless commands.
    public partial class WirelessCommand
    {
        /// <summary>
        /// Reads the channel that ends a reply such as "ch is 33". Channels run from 24 to 60 over
        /// both channel modes; anything else throws ErrCommand, which the echo check in SetCh
        /// relies on.
        /// </summary>
        public static WirelessinfoCh CommandDataToCh(String data)
        {
            return (WirelessinfoCh)CommandDataToNumber(data, 24, 60);
        }

        /// <summary>
        /// Reads the node ID that ends a reply such as "id is 0", 0 to 99.
        /// </summary>
        public static WirelessinfoNodeId CommandDataToId(String data)
        {
            return (WirelessinfoNodeId)CommandDataToNumber(data, 0, 99);
        }

        /// <summary>
        /// Reads the group ID that ends a reply such as "grp is 100", 0 to 65534, in decimal as
        /// ~GRP= sends it.
        /// </summary>
        public static WirelessinfoGrpId CommandDataToGrpId(String data)
        {
            return (WirelessinfoGrpId)CommandDataToNumber(data, 0, 65534);
        }
    }
}
