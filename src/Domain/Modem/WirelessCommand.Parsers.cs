using System;
using RfModem.Domain.Common;

namespace RfModem.Domain.Modem
{
    // Reply parsers of the wireless commands.
    public partial class WirelessCommand
    {
        public static WirelessinfoCh CommandDataToCh(String data)
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public static WirelessinfoNodeId CommandDataToId(String data)
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public static WirelessinfoGrpId CommandDataToGrpId(String data)
        {
            throw new NotImplementedException("contact-I/O unit");
        }
    }
}
