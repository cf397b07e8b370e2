/*
 * Supplies two constant strings through the static read-only properties Month and Day.
 */
namespace RFModem.Gui
{
    public static class buildHistory
    {
        public static string Month
        {
            get { return "5"; }
        }     
        public static string Day
        {
            get { return "27"; }
        }
    }
}
