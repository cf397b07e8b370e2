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
