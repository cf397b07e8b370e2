using System;
using System.Runtime.InteropServices;

namespace RfModem.Domain.Firmware
{
    /// <summary>
    /// Symbol access to a firmware image (ELF). A handle from ElfApiInit stands for one editing
    /// session; every function returns an ELF_API_STATUS value as int.
    /// </summary>
    public static unsafe partial class ElfApi
    {
        public enum ELF_API_STATUS
        {
            ELF_API_STATUS_SUCCESS = 0,
            ELF_API_STATUS_ERR_PARAMETER = -1,
            ELF_API_STATUS_ERR_STATUS = -2,
            ELF_API_STATUS_ERR_FILE_OPEN = -3,
            ELF_API_STATUS_ERR_FILE_CLOSE = -4,
            ELF_API_STATUS_ERR_FILE_READ = -5,
            ELF_API_STATUS_ERR_FILE_WRITE = -6,
            ELF_API_STATUS_ERR_UNKNOWN_SYMBOL = -7,
            ELF_API_STATUS_ERR_UNSUPPORTED = -8,
        }

        /// <summary>Creates a session; null on failure.</summary>
        public static void* ElfApiInit()
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(new Session())).ToPointer();
        }

        /// <summary>Ends a session created by ElfApiInit; a file still open is closed without writing.</summary>
        public static int ElfApiEnd(void* handle)
        {
            Session session = Get(handle);
            if (session == null)
            {
                return (int)ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER;
            }
            session.Discard();
            GCHandle.FromIntPtr(new IntPtr(handle)).Free();
            return (int)ELF_API_STATUS.ELF_API_STATUS_SUCCESS;
        }

        /// <summary>
        /// Opens an existing image for reading and writing. A file that is not an ELF, or has no
        /// symbol table, is ERR_UNSUPPORTED; a session with a file already open is ERR_STATUS.
        /// </summary>
        public static int ElfApiOpen(void* handle, String fileName)
        {
            Session session = Get(handle);
            if (session == null || fileName == null)
            {
                return (int)ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER;
            }
            return (int)session.Open(fileName);
        }

        /// <summary>Reads the value of a symbol (1 to 8 bytes) in the image's byte order.</summary>
        public static int ElfApiGetSymbolData(void* handle, String symbolName, out UInt64 data)
        {
            data = 0;
            Session session = Get(handle);
            if (session == null || symbolName == null)
            {
                return (int)ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER;
            }
            return (int)session.GetSymbolData(symbolName, out data);
        }

        /// <summary>
        /// Sets the value of a symbol in the image's byte order; a value that does not fit the
        /// symbol's size is ERR_PARAMETER. The file changes only at ElfApiClose.
        /// </summary>
        public static int ElfApiSetSymbolData(void* handle, String symbolName, UInt64 data)
        {
            Session session = Get(handle);
            if (session == null || symbolName == null)
            {
                return (int)ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER;
            }
            return (int)session.SetSymbolData(symbolName, data);
        }

        /// <summary>Closes the open file, writing back any symbol that was set.</summary>
        public static int ElfApiClose(void* handle)
        {
            Session session = Get(handle);
            if (session == null)
            {
                return (int)ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER;
            }
            return (int)session.Close();
        }

        private static Session Get(void* handle)
        {
            return null == handle ? null : GCHandle.FromIntPtr(new IntPtr(handle)).Target as Session;
        }
    }
}
