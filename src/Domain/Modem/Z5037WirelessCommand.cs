/*
 * Declares a WirelessCommand subclass that adds no members of its own.
 */
namespace RfModem.Domain.Modem
{
    public class Z5037WirelessCommand : WirelessCommand
    {
    }
}
