using System;

namespace RfModem.Domain.Firmware
{
    public static unsafe partial class ElfApi
    {
        /// <summary>One editing session: the image file that is open in it.</summary>
        private sealed class Session
        {
            public ELF_API_STATUS Close()
            {
                throw new NotImplementedException("firmware image access: issue 'Firmware image target'");
            }

            public void Discard()
            {
            }
        }
    }
}
