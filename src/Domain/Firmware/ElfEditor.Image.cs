using System;
using RfModem.Domain.Common;

namespace RfModem.Domain.Firmware
{
    // Open, Load and Store of the settings held in a firmware image.
    public partial class ElfEditor
    {
        public ElfEditorResult Open()
        {
            throw new NotImplementedException("firmware image");
        }

        public ElfEditorResult Load()
        {
            throw new NotImplementedException("firmware image");
        }

        public ElfEditorResult Store()
        {
            throw new NotImplementedException("firmware image");
        }
    }
}
