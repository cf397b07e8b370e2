using System;
using RfModem.Domain.Common;

namespace RfModem.Domain.Firmware
{
    // Open, Load and Store of the settings held in a firmware image.
    public partial class ElfEditor_5037
    {
        public ElfEditorResult_5037 Open()
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public ElfEditorResult_5037 Load()
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public ElfEditorResult_5037 Store()
        {
            throw new NotImplementedException("contact-I/O unit");
        }
    }
}
