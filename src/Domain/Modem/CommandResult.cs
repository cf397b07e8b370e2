using System;

namespace RfModem.Domain.Modem
{
    /// <summary>
    /// Result of a command sequence. The command code throws these values (throw CommandResult.ErrCommand;),
    /// so each value is one shared exception instance; the sequences catch and return them.
    /// </summary>
    public sealed class CommandResult : Exception
    {
        public static readonly CommandResult Success = new CommandResult("Success");
        public static readonly CommandResult ErrCommand = new CommandResult("ErrCommand");
        public static readonly CommandResult ErrOutOfRange = new CommandResult("ErrOutOfRange");
        public static readonly CommandResult ErrConnect = new CommandResult("ErrConnect");
        public static readonly CommandResult ErrUnsupported = new CommandResult("ErrUnsupported");
        public static readonly CommandResult Err7DataBitNonParity = new CommandResult("Err7DataBitNonParity");

        private CommandResult(String name) : base(name) { }

        public override String ToString() { return Message; }
    }

    /// <summary>Command interface of the unit, as ~CMDIF? reports it.</summary>
    public enum CommandIFType { Invalid = 0, UART = 1, USB = 2 }
}
