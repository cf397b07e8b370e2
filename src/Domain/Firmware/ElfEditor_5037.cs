/*
 * Holds a native ElfApi handle together with a file name and four settings groups, and translates
 * serial-port, node and encryption settings into the numeric codes used as firmware symbol data
 * and back. Init obtains the handle, Close and End pass it to ElfApi, and End clears it only when
 * the native call reports success, so a failed End can be retried. Each native status code is
 * mapped onto an ElfEditorResult_5037 value, and unknown codes become ErrStatus. The conversion
 * helpers come in matching pairs and throw ErrOutOfRange for any value outside their tables
 * instead of returning a default.
 */
using System;
using System.IO.Ports;
using RfModem.Domain.Common;

namespace RfModem.Domain.Firmware
{
    /// <summary>
    /// Converts serial and node settings to and from firmware symbol values, and wraps the native
    /// handle from ElfApi.
    /// </summary>
    public partial class ElfEditor_5037
    {
        #region [フィールド]
        /// <summary>
        /// Opaque pointer returned by ElfApiInit. Null means no handle is held: before Init, after
        /// an Init whose native call returned null, or after a successful End. Init and End test
        /// this field to decide whether to call into ElfApi.
        /// </summary>
        unsafe
        void* m_elfHandle;
        string m_fileName;
        /// <summary>
        /// Settings groups exposed through the properties below; the setters store whatever they
        /// receive, with no validation at that point.
        /// </summary>
        Communication m_communicationConfig;
        Nodeinfo m_nodeinfoConfig;
        Wirelessinfo m_wirelessinfoConfig;
        Didoinfo m_didoinfoConfig;
        #endregion
        #region [メソッド]
        /// <summary>
        /// Returns Success without calling ElfApi when a handle is already held. Otherwise it
        /// stores the native result directly, so a null return leaves the field null, reports
        /// ErrStatus, and lets the next Init call try again.
        /// </summary>
        unsafe
        public ElfEditorResult_5037 Init()
        {
            ElfEditorResult_5037 result = ElfEditorResult_5037.Success;
            //二重initでの初期化は無視する
            if (null == m_elfHandle)
            {
                void* elfHandle = ElfApi.ElfApiInit();
                m_elfHandle = elfHandle;
                // Keeps Success for a non-null handle and substitutes ErrStatus for null.
                result = null != elfHandle ? result : ElfEditorResult_5037.ErrStatus;
            }
            // GC.KeepAlive keeps this instance reachable until the native call above has returned.
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Releases the handle through ElfApiEnd and translates the status with the same table as
        /// Convert. With no handle held, it returns Success without touching ElfApi. Example: if
        /// ElfApiEnd reports ELF_API_STATUS_ERR_FILE_WRITE, the result is ErrFileWrite and
        /// m_elfHandle still holds the pointer.
        /// </summary>
        unsafe
        public ElfEditorResult_5037 End()
        {
            ElfEditorResult_5037 result = ElfEditorResult_5037.Success;
            void* elfHandle = m_elfHandle;
            if (null != elfHandle)
            {
                // The native int result is cast to ELF_API_STATUS so the switch can match named
                // statuses; integers outside the enum fall to default.
                switch ((ElfApi.ELF_API_STATUS)ElfApi.ElfApiEnd(elfHandle))
                {
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED:
                        result = ElfEditorResult_5037.ErrUnsupported;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNKNOWN_SYMBOL:
                        result = ElfEditorResult_5037.ErrUnknownSymbol;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_WRITE:
                        result = ElfEditorResult_5037.ErrFileWrite;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_READ:
                        result = ElfEditorResult_5037.ErrFileRead;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_CLOSE:
                        result = ElfEditorResult_5037.ErrFileClose;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_OPEN:
                        result = ElfEditorResult_5037.ErrFileOpen;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS:
                        result = ElfEditorResult_5037.ErrStatus;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER:
                        result = ElfEditorResult_5037.ErrParameter;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_SUCCESS:
                        result = ElfEditorResult_5037.Success;
                        // The handle is forgotten only on success; every error case keeps it so
                        // End can be called again.
                        m_elfHandle = null;
                        break;
                    // Any status value not listed above is reported as ErrStatus.
                    default:
                        result = ElfEditorResult_5037.ErrStatus;
                        break;
                }
            }
            // Same reachability guarantee as in Init, here covering the ElfApiEnd call.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Calls ElfApiClose with whatever m_elfHandle holds and maps the status the same way
        /// Convert does, with unknown codes becoming ErrStatus. The field is left unchanged, so End
        /// still sees the handle afterwards.
        /// </summary>
        unsafe
        public ElfEditorResult_5037 Close()
        {
            ElfEditorResult_5037 result = ElfEditorResult_5037.Success;
            switch ((ElfApi.ELF_API_STATUS)ElfApi.ElfApiClose(m_elfHandle))
            {
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED:
                    result = ElfEditorResult_5037.ErrUnsupported;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNKNOWN_SYMBOL:
                    result = ElfEditorResult_5037.ErrUnknownSymbol;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_WRITE:
                    result = ElfEditorResult_5037.ErrFileWrite;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_READ:
                    result = ElfEditorResult_5037.ErrFileRead;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_CLOSE:
                    result = ElfEditorResult_5037.ErrFileClose;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_OPEN:
                    result = ElfEditorResult_5037.ErrFileOpen;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS:
                    result = ElfEditorResult_5037.ErrStatus;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER:
                    result = ElfEditorResult_5037.ErrParameter;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_SUCCESS:
                    result = ElfEditorResult_5037.Success;
                    break;
                default:
                    result = ElfEditorResult_5037.ErrStatus;
                    break;
            }
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Accepts keys from 0 to 65535 and passes them through unchanged as symbol data; 65536 or
        /// more throws ErrOutOfRange. SymbolDataToEncryptKey applies the same bound in the other
        /// direction.
        /// </summary>
        ulong EncryptKeyToSymbolData(uint key)
        {
            if (65535 >= key)
            {
                return key;
            }
            else
            {
                throw ElfEditorResult_5037.ErrOutOfRange;
            }
        }

        #endregion
        #region [プロパティ]
        public string FileName
        {
            get
            {
                return m_fileName;
            }
            set
            {
                m_fileName = value;
            }
        }//公開プロパティ
        public Communication CommunicationConfig
        {
            get
            {
                return m_communicationConfig;
            }
            set
            {
                m_communicationConfig = value;
            }
        }//公開プロパティ
        public Nodeinfo NodeinfoConfig
        {
            get
            {
                return m_nodeinfoConfig;
            }
            set
            {
                m_nodeinfoConfig = value;
            }
        }//公開プロパティ
        public Wirelessinfo WirelessinfoConfig
        {
            get
            {
                return m_wirelessinfoConfig;
            }
            set
            {
                m_wirelessinfoConfig = value;
            }
        }//公開プロパティ
        public Didoinfo DidoinfoConfig
        {
            get
            {
                return m_didoinfoConfig;
            }
            set
            {
                m_didoinfoConfig = value;
            }
        }//公開プロパティ
        #endregion

        #region [サブルーチン]

        /// <summary>
        /// Symbol data holds the baud rate divided by 100. For example, 1152 decodes to 115200 and
        /// 96 to 9600. Only the eight listed rates are accepted, and any other code throws
        /// ErrOutOfRange. BaudRateToSymbolData is the exact inverse.
        /// </summary>
        int SymbolDataToBaudRate(ulong data)
        {
            int result;
            switch (data)
            {
                case 96://9600
                    result = 9600;
                    break;
                case 24://2400
                    result = 2400;
                    break;
                case 48://4800
                    result = 4800;
                    break;
                case 192://19200
                    result = 19200;
                    break;
                case 384://38400
                    result = 38400;
                    break;
                case 576://57600
                    result = 57600;
                    break;
                case 768://76800
                    result = 76800;
                    break;
                case 1152://115200
                    result = 115200;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Data-bit codes run opposite to the bit count: code 1 means 8 bits and code 2 means 7
        /// bits. Anything else, including 0, throws ErrOutOfRange.
        /// </summary>
        int SymbolDataToDataBits(ulong data)
        {
            int result;
            switch (data)
            {
                case 2:
                    result = 7;
                    break;
                case 1:
                    result = 8;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Parity codes are 1 for None, 2 for Even and 3 for Odd. Mark and Space have no code and
        /// are rejected, as is any other value.
        /// </summary>
        Parity SymbolDataToParity(ulong data)
        {
            Parity result;
            switch (data)
            {
                case 1:
                    result = System.IO.Ports.Parity.None;
                    break;
                case 3:
                    result = System.IO.Ports.Parity.Odd;
                    break;
                case 2:
                    result = System.IO.Ports.Parity.Even;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Stop-bit codes are 1 for One and 2 for Two. OnePointFive and None have no code and throw
        /// ErrOutOfRange.
        /// </summary>
        StopBits SymbolDataToStopbit(ulong data)
        {
            StopBits result;
            switch (data)
            {
                case 1:
                    result = System.IO.Ports.StopBits.One;
                    break;
                case 2:
                    result = System.IO.Ports.StopBits.Two;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Accepts 0 to 25 and returns it unchanged; 26 or more throws ErrOutOfRange.
        /// </summary>
        int SymbolDataToAwt(ulong data)
        {
            uint awt = (uint)data;
            if (25 >= awt)
            {
                return (int)awt;
            }
            else
            {
                throw ElfEditorResult_5037.ErrOutOfRange;
            }

        }
        /// <summary>
        /// Only interface ports 1 and 2 are accepted. The code equals the port number, and any
        /// other value throws ErrOutOfRange.
        /// </summary>
        int SymbolDataToIntfPort(ulong data)
        {
            int result;
            switch (data)
            {
                case 1:
                    result = 1;
                    break;
                case 2:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Flow-control codes are 1 for None, 2 for XOnXOff and 3 for RequestToSend.
        /// RequestToSendXOnXOff has no code and is rejected.
        /// </summary>
        Handshake SymbolDataToFlowControl(ulong data)
        {
            Handshake result;
            switch (data)
            {
                case 1:
                    result = System.IO.Ports.Handshake.None;
                    break;
                case 2:
                    result = System.IO.Ports.Handshake.XOnXOff;
                    break;
                case 3:
                    result = System.IO.Ports.Handshake.RequestToSend;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 to 9999 plus the single value 65535, which decodes to 0; everything else
        /// throws ErrOutOfRange. For example, 42 returns 42, 65535 returns 0 and 10000 throws.
        /// </summary>
        uint SymbolDataToIdOffset(ulong data)
        {
            uint offset = (uint)data;
            if (9999 >= offset || 65535 == offset)
            {
                if (65535 == offset)
                {
                    offset = 0;
                }
                return offset;
            }
            else
            {
                throw ElfEditorResult_5037.ErrOutOfRange;
            }
        }
        /// <summary>
        /// Codes 1 and 2 mean Disable and Enable. The same 1/2 scheme is used by the extended-group
        /// and AES-enable helpers and by their encoding counterparts, so 0 is rejected by all of
        /// them.
        /// </summary>
        NodeinfoAutoParamSyncEnable SymbolDataToAutoParamSyncEnable(ulong data)
        {
            NodeinfoAutoParamSyncEnable result;
            switch (data)
            {
                case 1:
                    result = RfModem.Domain.Common.NodeinfoAutoParamSyncEnable.Disable;
                    break;
                case 2:
                    result = RfModem.Domain.Common.NodeinfoAutoParamSyncEnable.Enable;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        NodeinfoExtendedGroup SymbolDataToExtendedGroup(ulong data)
        {
            NodeinfoExtendedGroup result;
            switch (data)
            {
                case 1:
                    result = NodeinfoExtendedGroup.Disable;
                    break;
                case 2:
                    result = NodeinfoExtendedGroup.Enable;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        NodeinfoAESEncryptEnable SymbolDataToAESEncryptEnable(ulong data)
        {
            NodeinfoAESEncryptEnable result;
            switch (data)
            {
                case 1:
                    result = NodeinfoAESEncryptEnable.Disable;
                    break;
                case 2:
                    result = NodeinfoAESEncryptEnable.Enable;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Counterpart of EncryptKeyToSymbolData: values up to 65535 come back unchanged, and
        /// larger ones throw ErrOutOfRange.
        /// </summary>
        uint SymbolDataToEncryptKey(ulong data)
        {
            uint key = (uint)data;
            if (65535 >= key)
            {
                return key;
            }
            else
            {
                throw ElfEditorResult_5037.ErrOutOfRange;
            }

        }

        /// <summary>
        /// Encodes a rate as rate / 100 for the eight supported rates; for example, 38400 becomes
        /// 384. Other rates such as 14400 throw ErrOutOfRange rather than being rounded.
        /// </summary>
        ulong BaudRateToSymbolData(int baudRate)
        {
            ulong result;
            switch (baudRate)
            {
                case 9600:
                    result = 96;
                    break;
                case 2400:
                    result = 24;
                    break;
                case 4800:
                    result = 48;
                    break;
                case 19200:
                    result = 192;
                    break;
                case 38400:
                    result = 384;
                    break;
                case 57600:
                    result = 576;
                    break;
                case 76800:
                    result = 768;
                    break;
                case 115200:
                    result = 1152;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Inverse of SymbolDataToDataBits: 8 bits becomes 1 and 7 becomes 2, so 5 or 6 data bits
        /// cannot be stored.
        /// </summary>
        ulong DataBitsToSymbolData(int dataBits)
        {
            ulong result;
            switch (dataBits)
            {
                case 8:
                    result = 1;
                    break;
                case 7:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Inverse of SymbolDataToParity, using the same 1/2/3 table.
        /// </summary>
        ulong ParityToSymbolData(Parity parity)
        {
            ulong result;
            switch (parity)
            {
                case System.IO.Ports.Parity.None:
                    result = 1;
                    break;
                case System.IO.Ports.Parity.Odd:
                    result = 3;
                    break;
                case System.IO.Ports.Parity.Even:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Inverse of SymbolDataToStopbit: One becomes 1 and Two becomes 2.
        /// </summary>
        ulong StopBitsToSymbolData(StopBits stopBits)
        {
            ulong result;
            switch (stopBits)
            {
                case System.IO.Ports.StopBits.One:
                    result = 1;
                    break;
                case System.IO.Ports.StopBits.Two:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Casts the value straight to symbol data with no table or bound; SymbolDataToAwt accepts
        /// only 0 to 25 when reading it back.
        /// </summary>
        ulong AwtToSymbolData(int awt)
        {
            return (ulong)awt;
        }
        /// <summary>
        /// Port numbers pass through unchanged but are limited to 1 and 2, matching
        /// SymbolDataToIntfPort.
        /// </summary>
        ulong IntfPortToSymbolData(int intfport)
        {
            ulong result;
            switch (intfport)
            {
                case 1:
                    result = 1;
                    break;
                case 2:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Inverse of SymbolDataToFlowControl, using the same 1/2/3 table.
        /// </summary>
        ulong FlowControlToSymbolData(Handshake flowControl)
        {
            ulong result;
            switch (flowControl)
            {
                case System.IO.Ports.Handshake.None:
                    result = 1;
                    break;
                case System.IO.Ports.Handshake.XOnXOff:
                    result = 2;
                    break;
                case System.IO.Ports.Handshake.RequestToSend:
                    result = 3;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }

        /// <summary>
        /// Uses the same accepted set as SymbolDataToIdOffset and also turns 65535 into 0, so an
        /// offset of 65535 is written as 0 and reads back as 0.
        /// </summary>
        ulong IdOffsetToSymbolData(uint offset)
        {
            if (9999 >= offset || 65535 == offset)
            {
                if (65535 == offset)
                {
                    offset = 0;
                }
                return offset;
            }
            else
            {
                throw ElfEditorResult_5037.ErrOutOfRange;
            }
        }
        ulong AutoParamSyncEnableToSymbolData(NodeinfoAutoParamSyncEnable mode)
        {
            ulong result;
            switch (mode)
            {
                case NodeinfoAutoParamSyncEnable.Disable:
                    result = 1;
                    break;
                case NodeinfoAutoParamSyncEnable.Enable:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }


        ulong ExtendedGroupToSymbolData(NodeinfoExtendedGroup mode)
        {
            ulong result;
            switch (mode)
            {
                case NodeinfoExtendedGroup.Disable:
                    result = 1;
                    break;
                case NodeinfoExtendedGroup.Enable:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }

        ulong AESEncryptEnableToSymbolData(NodeinfoAESEncryptEnable mode)
        {
            ulong result;
            switch (mode)
            {
                case NodeinfoAESEncryptEnable.Disable:
                    result = 1;
                    break;
                case NodeinfoAESEncryptEnable.Enable:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Encodes the AES key size as 1 for AES128 and 2 for AES256; any other enum value throws
        /// ErrOutOfRange.
        /// </summary>
        ulong AESEncryptTypeToCommandData(NodeinfoAESEncryptType mode)
        {
            ulong result;
            switch (mode)
            {
                case NodeinfoAESEncryptType.AES128:
                    result = 1;
                    break;
                case NodeinfoAESEncryptType.AES256:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }

        /// <summary>
        /// Same 1/2 Disable/Enable scheme as the other enable flags.
        /// </summary>
        ulong EncryptEnableToSymbolData(NodeinfoEncryptEnable mode)
        {
            ulong result;
            switch (mode)
            {
                case NodeinfoEncryptEnable.Disable:
                    result = 1;
                    break;
                case NodeinfoEncryptEnable.Enable:
                    result = 2;
                    break;
                default:
                    throw ElfEditorResult_5037.ErrOutOfRange;
            }
            return result;
        }
        /// <summary>
        /// Maps a raw ElfApi status integer onto ElfEditorResult_5037, with one case per known
        /// status. An integer that matches none of them is reported as ErrStatus, so callers never
        /// receive an unmapped value. End and Close apply the same table inline.
        /// </summary>
        ElfEditorResult_5037 Convert(int elfApiResult)
        {
            ElfEditorResult_5037 result;
            switch ((ElfApi.ELF_API_STATUS)elfApiResult)
            {
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED:
                    result = ElfEditorResult_5037.ErrUnsupported;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNKNOWN_SYMBOL:
                    result = ElfEditorResult_5037.ErrUnknownSymbol;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_WRITE:
                    result = ElfEditorResult_5037.ErrFileWrite;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_READ:
                    result = ElfEditorResult_5037.ErrFileRead;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_CLOSE:
                    result = ElfEditorResult_5037.ErrFileClose;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_OPEN:
                    result = ElfEditorResult_5037.ErrFileOpen;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS:
                    result = ElfEditorResult_5037.ErrStatus;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER:
                    result = ElfEditorResult_5037.ErrParameter;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_SUCCESS:
                    result = ElfEditorResult_5037.Success;
                    break;
                default:
                    result = ElfEditorResult_5037.ErrStatus;
                    break;
            }
            return result;
        }

        #endregion
    }

}
