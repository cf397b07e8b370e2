using System;
using RfModem.Domain.Common;

namespace RfModem.Domain.Modem
{
    // Contact-I/O unit: its own sequences and the AWT parser.
    public partial class Z5037Command
    {
        public static int CommandDataToAwt(String data)
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public static new CommandResult Connect()
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public static new CommandResult ConnectAndRead()
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public static new CommandResult Write()
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public static new CommandResult InitWrite()
        {
            throw new NotImplementedException("contact-I/O unit");
        }
    }
}
