using System.Windows.Forms;

namespace RfModem
{
    /// <summary>Module-level helpers of the program.</summary>
    public static class Module1
    {
        /// <summary>
        /// State of a virtual key: the high bit (0x8000) is set while the key is held. Only the
        /// modifier keys Shift (16), Control (17) and Alt (18) are known; others read as released.
        /// </summary>
        public static short GetKeyState(int nVirtKey)
        {
            Keys held = Control.ModifierKeys;
            bool down = (nVirtKey == 16 && (held & Keys.Shift) != 0)
                || (nVirtKey == 17 && (held & Keys.Control) != 0)
                || (nVirtKey == 18 && (held & Keys.Alt) != 0);
            return down ? unchecked((short)0x8000) : (short)0;
        }
    }
}
