/*
 * Converts between raw numeric symbol values used by the native ElfApi and the typed modem
 * settings, and manages the lifetime of one native handle. Init gets a handle from
 * ElfApi.ElfApiInit and keeps it in m_elfHandle. Close and End pass that handle back to the native
 * library and turn its integer status into an ElfEditorResult; End clears the handle only after a
 * successful release. Paired private converters map each raw value to a serial-port, node,
 * protocol or binding setting and back. They throw ElfEditorException with ErrOutOfRange for any
 * value outside the accepted set, while the settings properties store their values without checks.
 */
using System;
using RfModem.Domain.Common;
using System.IO.Ports;

namespace RfModem.Domain.Firmware
{
    public partial class ElfEditor
    {
        /// <summary>
        /// Opaque pointer returned by ElfApi.ElfApiInit; null means no native instance is held.
        /// Init fills it while it is null, End sets it back to null after a successful ElfApiEnd,
        /// and Close passes it through without changing it, so it is the state the three lifecycle
        /// methods share.
        /// </summary>
        unsafe private void* m_elfHandle = null;
        /// <summary>
        /// Backing fields for the public properties below. They are stored as given, with no range
        /// checks, and none of the converters in this file reads them.
        /// </summary>
        private string m_fileName;
        private RfModem.Domain.Common.Communication m_communicationConfig;
        private RfModem.Domain.Common.Nodeinfo m_nodeinfoConfig;
        private RfModem.Domain.Common.Protocol m_protocolConfig;
        private RfModem.Domain.Common.Binding m_bindingConfig;

        /// <summary>
        /// Creates the native instance on the first call. When a handle is already held it does
        /// nothing and returns Success, so repeated calls keep the existing handle rather than
        /// replacing it.
        /// </summary>
        unsafe public ElfEditorResult Init()
        {
            ElfEditorResult ret = ElfEditorResult.Success;
            if (m_elfHandle == null)
            {
                // The pointer is stored before the null test, so a failed ElfApiInit leaves
                // m_elfHandle null and a later Init call tries again instead of returning Success.
                void* ptr = ElfApi.ElfApiInit();
                m_elfHandle = ptr;
                if (ptr == null)
                {
                    ret = ElfEditorResult.ErrStatus;
                }
            }
            // Keeps this object reachable up to this point, so the garbage collector cannot treat
            // it as dead while the native call that involves its handle is still in progress.
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Releases the native instance held in m_elfHandle and reports the native status as an
        /// ElfEditorResult. With no handle it returns Success without calling the native library,
        /// so calling End twice, or before Init, just returns Success.
        /// </summary>
        unsafe public ElfEditorResult End()
        {
            ElfEditorResult ret = ElfEditorResult.Success;
            // Reads the field into a local so that the same pointer is tested against null and
            // passed to ElfApiEnd.
            void* ptr = m_elfHandle;
            if (ptr != null)
            {
                // The int status from the native call is cast to ELF_API_STATUS. Each named status
                // maps to the ElfEditorResult with the matching meaning, and an integer outside
                // the enum falls to the default branch as ErrStatus.
                switch ((ElfApi.ELF_API_STATUS)ElfApi.ElfApiEnd(ptr))
                {
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED:
                        ret = ElfEditorResult.ErrUnsupported;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNKNOWN_SYMBOL:
                        ret = ElfEditorResult.ErrUnknownSymbol;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_WRITE:
                        ret = ElfEditorResult.ErrFileWrite;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_READ:
                        ret = ElfEditorResult.ErrFileRead;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_CLOSE:
                        ret = ElfEditorResult.ErrFileClose;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_OPEN:
                        ret = ElfEditorResult.ErrFileOpen;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS:
                        ret = ElfEditorResult.ErrStatus;
                        break;
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER:
                        ret = ElfEditorResult.ErrParameter;
                        break;
                    // The handle is cleared only on this branch; on any error it stays set, so the
                    // caller can call End again, and Init will not create a second instance
                    // meanwhile.
                    case ElfApi.ELF_API_STATUS.ELF_API_STATUS_SUCCESS:
                        ret = ElfEditorResult.Success;
                        m_elfHandle = null;
                        break;
                    default:
                        ret = ElfEditorResult.ErrStatus;
                        break;
                }
            }
            // Same reachability guard as in Init, placed after the native call and the field
            // update.
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Calls ElfApiClose with the current handle and maps its status with the same table as End
        /// and Convert. It passes m_elfHandle as it is and leaves the field unchanged, so End still
        /// has the handle to release afterwards.
        /// </summary>
        unsafe public ElfEditorResult Close()
        {
            ElfEditorResult ret;
            switch ((ElfApi.ELF_API_STATUS)ElfApi.ElfApiClose(m_elfHandle))
            {
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED:
                    ret = ElfEditorResult.ErrUnsupported;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNKNOWN_SYMBOL:
                    ret = ElfEditorResult.ErrUnknownSymbol;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_WRITE:
                    ret = ElfEditorResult.ErrFileWrite;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_READ:
                    ret = ElfEditorResult.ErrFileRead;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_CLOSE:
                    ret = ElfEditorResult.ErrFileClose;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_OPEN:
                    ret = ElfEditorResult.ErrFileOpen;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS:
                    ret = ElfEditorResult.ErrStatus;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER:
                    ret = ElfEditorResult.ErrParameter;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_SUCCESS:
                    ret = ElfEditorResult.Success;
                    break;
                // Status values that are not named in ELF_API_STATUS land here and are reported as
                // ErrStatus rather than surfacing as a raw integer.
                default:
                    ret = ElfEditorResult.ErrStatus;
                    break;
            }
            // Keeps this object reachable until ElfApiClose has returned.
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Holds the file name for callers; the setter accepts any string, null included, and does
        /// not check that a file exists.
        /// </summary>
        public string FileName
        {
            set
            {
                m_fileName = value;
            }
            get
            {
                return m_fileName;
            }
        }
        /// <summary>
        /// Each of these four settings properties stores and returns its value unchanged; none of
        /// the range checks in the converters below is applied on assignment.
        /// </summary>
        public RfModem.Domain.Common.Communication CommunicationConfig
        {
            set
            {
                m_communicationConfig = value;
            }
            get
            {
                return m_communicationConfig;
            }
        }
        public RfModem.Domain.Common.Nodeinfo NodeinfoConfig
        {
            set
            {
                m_nodeinfoConfig = value;
            }
            get
            {
                return m_nodeinfoConfig;
            }
        }
        public RfModem.Domain.Common.Protocol ProtocolConfig
        {
            set
            {
                m_protocolConfig = value;
            }
            get
            {
                return m_protocolConfig;
            }
        }
        public RfModem.Domain.Common.Binding BindingConfig
        {
            set
            {
                m_bindingConfig = value;
            }
            get
            {
                return m_bindingConfig;
            }
        }

        #region シンボルデータ変換
        /// <summary>
        /// The raw baud symbol is the rate divided by 100: 96 gives 9600 and 1152 gives 115200.
        /// Only the eight listed rates are accepted; any other value, 0 included, throws
        /// ElfEditorException with ErrOutOfRange. BaudRateToSymbolData applies the inverse table.
        /// </summary>
        private int SymbolDataToBaudRate(ulong data)
        {
            int ret;
            switch (data)
            {
                case 24:
                    ret = 2400;
                    break;
                case 48:
                    ret = 4800;
                    break;
                case 96:
                    ret = 9600;
                    break;
                case 192:
                    ret = 19200;
                    break;
                case 384:
                    ret = 38400;
                    break;
                case 576:
                    ret = 57600;
                    break;
                case 768:
                    ret = 76800;
                    break;
                case 1152:
                    ret = 115200;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Code 1 means 8 data bits and code 2 means 7, the reverse of numeric order;
        /// DataBitsToSymbolData maps them back the same way, so a round trip keeps the value.
        /// </summary>
        private int SymbolDataToDataBits(ulong data)
        {
            int ret;
            switch (data)
            {
                case 1:
                    ret = 8;
                    break;
                case 2:
                    ret = 7;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Codes start at 1: 1 None, 2 Even, 3 Odd. Parity.Mark and Parity.Space have no code, and
        /// 0 is rejected like any other unlisted value.
        /// </summary>
        private System.IO.Ports.Parity SymbolDataToParity(ulong data)
        {
            System.IO.Ports.Parity ret;
            switch (data)
            {
                case 1:
                    ret = System.IO.Ports.Parity.None;
                    break;
                case 2:
                    ret = System.IO.Ports.Parity.Even;
                    break;
                case 3:
                    ret = System.IO.Ports.Parity.Odd;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// 1 and 2 map to StopBits.One and StopBits.Two. There is no code for StopBits.None or
        /// StopBits.OnePointFive, so neither can be read here.
        /// </summary>
        private System.IO.Ports.StopBits SymbolDataToStopbit(ulong data)
        {
            System.IO.Ports.StopBits ret;
            switch (data)
            {
                case 1:
                    ret = System.IO.Ports.StopBits.One;
                    break;
                case 2:
                    ret = System.IO.Ports.StopBits.Two;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// The port number is returned unchanged, but only 1 and 2 are accepted; 0 or 3 throws
        /// ErrOutOfRange.
        /// </summary>
        private int SymbolDataToIntfPort(ulong data)
        {
            int ret;
            switch (data)
            {
                case 1:
                    ret = 1;
                    break;
                case 2:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// 1 None, 2 XOnXOff, 3 RequestToSend. Handshake.RequestToSendXOnXOff has no code, so it is
        /// rejected in both directions.
        /// </summary>
        private System.IO.Ports.Handshake SymbolDataToFlowControl(ulong data)
        {
            System.IO.Ports.Handshake ret;
            switch (data)
            {
                case 1:
                    ret = System.IO.Ports.Handshake.None;
                    break;
                case 2:
                    ret = System.IO.Ports.Handshake.XOnXOff;
                    break;
                case 3:
                    ret = System.IO.Ports.Handshake.RequestToSend;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Accepts 0 through 9999, plus 65535, which is returned as 0, so a raw 65535 and a raw 0
        /// read back the same. Example: 1234 returns 1234, 10000 throws ErrOutOfRange, 65535
        /// returns 0.
        /// </summary>
        private uint SymbolDataToIdOffset(ulong data)
        {
            uint temp = (uint)data;
            if ((temp <= 9999) || temp == 65535)
            {
                // 65535 is folded to 0. IdOffsetToSymbolData applies the same fold, so a stored
                // 65535 is written back as 0.
                if (temp == 65535)
                {
                    temp = 0;
                }
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// 1 Disable, 2 Enable; 0 and any value above 2 throw ErrOutOfRange.
        /// </summary>
        private RfModem.Domain.Common.NodeinfoAutoParamSyncEnable SymbolDataToAutoParamSyncEnable(ulong data)
        {
            RfModem.Domain.Common.NodeinfoAutoParamSyncEnable ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.NodeinfoAutoParamSyncEnable.Disable;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.NodeinfoAutoParamSyncEnable.Enable;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// 1 Disable, 2 Enable, the same 1-based scheme as the auto parameter sync flag.
        /// </summary>
        private RfModem.Domain.Common.NodeinfoExtendedGroup SymbolDataToExtendedGroup(ulong data)
        {
            RfModem.Domain.Common.NodeinfoExtendedGroup ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.NodeinfoExtendedGroup.Disable;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.NodeinfoExtendedGroup.Enable;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Unlike the other enable flags here, whitening uses 0 for Disable and 1 for Enable, so a
        /// raw 2 throws ErrOutOfRange. WhiteningToSymbolData writes the same 0/1 codes.
        /// </summary>
        private RfModem.Domain.Common.NodeinfoWhiteningEnable SymbolDataToWhitening(ulong data)
        {
            RfModem.Domain.Common.NodeinfoWhiteningEnable ret;
            switch (data)
            {
                case 0:
                    ret = RfModem.Domain.Common.NodeinfoWhiteningEnable.Disable;
                    break;
                case 1:
                    ret = RfModem.Domain.Common.NodeinfoWhiteningEnable.Enable;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// 1 Disable, 2 Enable; any other raw value throws.
        /// </summary>
        private RfModem.Domain.Common.NodeinfoAESEncryptEnable SymbolDataToAESEncryptEnable(ulong data)
        {
            RfModem.Domain.Common.NodeinfoAESEncryptEnable ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.NodeinfoAESEncryptEnable.Disable;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.NodeinfoAESEncryptEnable.Enable;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// 1 Disable, 2 Enable, matching EncryptEnableToSymbolData.
        /// </summary>
        private RfModem.Domain.Common.NodeinfoEncryptEnable SymbolDataToEncryptEnable(ulong data)
        {
            RfModem.Domain.Common.NodeinfoEncryptEnable ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.NodeinfoEncryptEnable.Disable;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.NodeinfoEncryptEnable.Enable;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Keys from the raw symbol are accepted up to 65535, so they fit in 16 bits; 65536 and
        /// above throw ErrOutOfRange.
        /// </summary>
        private UInt32 SymbolDataToEncryptKey(ulong data)
        {
            UInt32 temp = (UInt32)data;
            if (temp <= 65535)
            {
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// 1 Mark, 2 Time, 3 Size; ThroughModeToSymbolData writes the same codes.
        /// </summary>
        private RfModem.Domain.Common.ProtocolThrough SymbolDataToThroughMode(ulong data)
        {
            RfModem.Domain.Common.ProtocolThrough ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.ProtocolThrough.Mark;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.ProtocolThrough.Time;
                    break;
                case 3:
                    ret = RfModem.Domain.Common.ProtocolThrough.Size;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Accepts 0x04 through 0x64, that is 4 to 100 inclusive; 3 or 101 throws ErrOutOfRange.
        /// SilentCharToSymbolData applies the same bounds.
        /// </summary>
        private byte SymbolDataToSilentChar(ulong data)
        {
            byte temp = (byte)data;
            if ((0x04 <= temp) && (temp <= 0x64))
            {
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// 1 Disable, 2 Enable.
        /// </summary>
        private RfModem.Domain.Common.ProtocolFmt2Enable SymbolDataToFmt2Enable(ulong data)
        {
            RfModem.Domain.Common.ProtocolFmt2Enable ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.ProtocolFmt2Enable.Disable;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.ProtocolFmt2Enable.Enable;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Three states: 1 Disable, 2 Enable, 3 Fix; 0 and 4 throw.
        /// </summary>
        private RfModem.Domain.Common.ProtocolDeviEnable SymbolDataToDeviEnable(ulong data)
        {
            RfModem.Domain.Common.ProtocolDeviEnable ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.ProtocolDeviEnable.Disable;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.ProtocolDeviEnable.Enable;
                    break;
                case 3:
                    ret = RfModem.Domain.Common.ProtocolDeviEnable.Fix;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Any byte except 0x00 and 0x7E is accepted as a start character and returned unchanged.
        /// The same rule applies to the end character and to the second start and end characters
        /// below. CheckStartCodeAndEndCode separately requires the start and end characters to
        /// differ.
        /// </summary>
        private byte SymbolDataToStxChar(ulong data)
        {
            byte temp = (byte)data;
            if ((0x00 != temp) && (0x7E != temp))
            {
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Same exclusion of 0x00 and 0x7E as the start character.
        /// </summary>
        private byte SymbolDataToEtxChar(ulong data)
        {
            byte temp = (byte)data;
            if ((0x00 != temp) && (0x7E != temp))
            {
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Offsets 0 to 9 are returned as read, and 0xFF is read as 0. Example: 7 gives 7, 0xFF
        /// gives 0, 10 throws. PacketOffsetToSymbolData writes 0 to 9 unchanged and has no path
        /// that produces 0xFF.
        /// </summary>
        private byte SymbolDataToPacketOffset(ulong data)
        {
            byte temp = (byte)data;
            if (temp <= 0x09)
            {
                return temp;
            }
            if (temp == 0xFF)
            {
                return 0;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Same rule as SymbolDataToStxChar, applied to the second start character.
        /// </summary>
        private byte SymbolDataToStxChar2nd(ulong data)
        {
            byte temp = (byte)data;
            if ((0x00 != temp) && (0x7E != temp))
            {
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Same rule as SymbolDataToEtxChar, applied to the second end character.
        /// </summary>
        private byte SymbolDataToEtxChar2nd(ulong data)
        {
            byte temp = (byte)data;
            if ((0x00 != temp) && (0x7E != temp))
            {
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Same 0 to 9 range and 0xFF-to-0 fold as SymbolDataToPacketOffset, for the second packet
        /// offset.
        /// </summary>
        private byte SymbolDataToPacketOffset2nd(ulong data)
        {
            byte temp = (byte)data;
            if (temp <= 0x09)
            {
                return temp;
            }
            if (temp == 0xFF)
            {
                return 0;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// 0x63 is 99, so offsets 0 to 99 pass through and 0xFF reads as 0. Example: 99 gives 99,
        /// 100 throws ErrOutOfRange.
        /// </summary>
        private byte SymbolDataToAddressOffset(ulong data)
        {
            byte temp = (byte)data;
            if (temp <= 0x63)
            {
                return temp;
            }
            if (temp == 0xFF)
            {
                return 0;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Lengths 0 to 6 pass through, 0xFF reads as 0, and 7 throws.
        /// </summary>
        private byte SymbolDataToAddressLength(ulong data)
        {
            byte temp = (byte)data;
            if (temp <= 0x6)
            {
                return temp;
            }
            if (temp == 0xFF)
            {
                return 0;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Codes 0, 1, 2 and 5 map to DecimalNumber, BigEndian, HexadecimalNumber and LittleEndian,
        /// and 3 and 4 are rejected. A raw 255 also reads as DecimalNumber, but FormatToSymbolData
        /// writes DecimalNumber as 0, so 255 comes back as 0 after a round trip.
        /// </summary>
        private RfModem.Domain.Common.ProtocolFormat SymbolDataToFormat(ulong data)
        {
            // Values above 0xFF are rejected before the switch; inside it, only the five listed
            // codes pass.
            if (data <= 0xFF)
            {
                RfModem.Domain.Common.ProtocolFormat ret;
                switch (data)
                {
                    case 0:
                        ret = RfModem.Domain.Common.ProtocolFormat.DecimalNumber;
                        break;
                    case 1:
                        ret = RfModem.Domain.Common.ProtocolFormat.BigEndian;
                        break;
                    case 2:
                        ret = RfModem.Domain.Common.ProtocolFormat.HexadecimalNumber;
                        break;
                    case 5:
                        ret = RfModem.Domain.Common.ProtocolFormat.LittleEndian;
                        break;
                    case 255:
                        ret = RfModem.Domain.Common.ProtocolFormat.DecimalNumber;
                        break;
                    default:
                        throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
                }
                return ret;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Accepts 0 to 65535 as the broadcast address; larger values throw ErrOutOfRange.
        /// </summary>
        private UInt32 SymbolDataToBcastAddr(ulong data)
        {
            UInt32 temp = (UInt32)data;
            if (temp <= 65535)
            {
                return temp;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// 1 None, 2 Bcc, 3 Crc, 4 Sum; MethodToSymbolData writes the same codes.
        /// </summary>
        private RfModem.Domain.Common.ProtocolMethod SymbolDataToMethod(ulong data)
        {
            RfModem.Domain.Common.ProtocolMethod ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.ProtocolMethod.None;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.ProtocolMethod.Bcc;
                    break;
                case 3:
                    ret = RfModem.Domain.Common.ProtocolMethod.Crc;
                    break;
                case 4:
                    ret = RfModem.Domain.Common.ProtocolMethod.Sum;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// 1 None, 2 StartCode.
        /// </summary>
        private RfModem.Domain.Common.ProtocolCheckCode SymbolDataToCheckCode(ulong data)
        {
            RfModem.Domain.Common.ProtocolCheckCode ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.ProtocolCheckCode.None;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.ProtocolCheckCode.StartCode;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// The signed offset is stored with a bias of 100. A raw 1 to 199 (0xC7) becomes -99 to 99
        /// by subtracting 100, and 0xFF means 0. Example: raw 100 gives 0, raw 95 gives -5, raw 150
        /// gives 50, and raw 0 or 200 throws. CheckOffsetToSymbolData adds the 100 back.
        /// </summary>
        private int SymbolDataToCheckOffset(ulong data)
        {
            byte temp = (byte)data;
            if ((0x01 <= temp) && (temp <= 0xC7))
            {
                // A byte minus an int is computed as an int, so the result can be negative without
                // wrapping.
                return (temp - 100);
            }
            if (temp == 0xFF)
            {
                return 0;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// 1 to 4 pass through, 0xFF reads as 0, and a raw 0 is rejected. CheckLengthToSymbolData
        /// also rejects 0, so a length read from 0xFF cannot be written back as is.
        /// </summary>
        private byte SymbolDataToCheckLength(ulong data)
        {
            byte temp = (byte)data;
            if ((0x1 <= temp) && (temp <= 0x4))
            {
                return temp;
            }
            if (temp == 0xFF)
            {
                return 0;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// 1 Group, 2 Each.
        /// </summary>
        private RfModem.Domain.Common.BindingType SymbolDataToBindType(ulong data)
        {
            RfModem.Domain.Common.BindingType ret;
            switch (data)
            {
                case 1:
                    ret = RfModem.Domain.Common.BindingType.Group;
                    break;
                case 2:
                    ret = RfModem.Domain.Common.BindingType.Each;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }

        #endregion // End of シンボルデータ変換

        #region DDBからシンボルデータへの変換

        /// <summary>
        /// Inverse of SymbolDataToBaudRate: a fixed table divides the rate by 100, so 38400 writes
        /// 384. Any rate not in the table, such as 14400, throws ErrOutOfRange.
        /// </summary>
        private ulong BaudRateToSymbolData(int baudRate)
        {
            ulong ret;
            switch (baudRate)
            {
                case 2400:
                    ret = 24;
                    break;
                case 4800:
                    ret = 48;
                    break;
                case 9600:
                    ret = 96;
                    break;
                case 19200:
                    ret = 192;
                    break;
                case 38400:
                    ret = 384;
                    break;
                case 57600:
                    ret = 576;
                    break;
                case 76800:
                    ret = 768;
                    break;
                case 115200:
                    ret = 1152;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// 7 writes 2 and 8 writes 1, matching SymbolDataToDataBits.
        /// </summary>
        private ulong DataBitsToSymbolData(int dataBits)
        {
            ulong ret;
            switch (dataBits)
            {
                case 7:
                    ret = 2;
                    break;
                case 8:
                    ret = 1;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Parity None, Even and Odd write 1, 2 and 3; Mark and Space throw ErrOutOfRange.
        /// </summary>
        private ulong ParityToSymbolData(Parity parity)
        {
            ulong ret;
            switch (parity)
            {
                case Parity.None:
                    ret = 1;
                    break;
                case Parity.Even:
                    ret = 2;
                    break;
                case Parity.Odd:
                    ret = 3;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// One writes 1 and Two writes 2; any other StopBits value throws.
        /// </summary>
        private ulong StopBitsToSymbolData(StopBits stopBits)
        {
            ulong ret;
            switch (stopBits)
            {
                case StopBits.One:
                    ret = 1;
                    break;
                case StopBits.Two:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Port 1 or 2 is written unchanged; any other port throws.
        /// </summary>
        private ulong IntfPortToSymbolData(int intfport)
        {
            ulong ret;
            switch (intfport)
            {
                case 1:
                    ret = 1;
                    break;
                case 2:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// None, XOnXOff and RequestToSend write 1, 2 and 3; RequestToSendXOnXOff throws
        /// ErrOutOfRange.
        /// </summary>
        private ulong FlowControlToSymbolData(Handshake flowControl)
        {
            ulong ret;
            switch (flowControl)
            {
                case Handshake.None:
                    ret = 1;
                    break;
                case Handshake.XOnXOff:
                    ret = 2;
                    break;
                case Handshake.RequestToSend:
                    ret = 3;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Same acceptance as SymbolDataToIdOffset: 0 to 9999 are written as they are, and 65535 is
        /// written as 0, so the written value never exceeds 9999.
        /// </summary>
        private ulong IdOffsetToSymbolData(uint offset)
        {
            if ((offset <= 9999) || offset == 65535)
            {
                if (offset == 65535)
                {
                    offset = 0;
                }
                return offset;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Disable writes 1 and Enable writes 2.
        /// </summary>
        private ulong AutoParamSyncEnableToSymbolData(RfModem.Domain.Common.NodeinfoAutoParamSyncEnable mode)
        {
            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.NodeinfoAutoParamSyncEnable.Disable:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.NodeinfoAutoParamSyncEnable.Enable:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Disable writes 1 and Enable writes 2.
        /// </summary>
        private ulong ExtendedGroupToSymbolData(RfModem.Domain.Common.NodeinfoExtendedGroup mode)
        {
            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.NodeinfoExtendedGroup.Disable:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.NodeinfoExtendedGroup.Enable:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Writes 0 for Disable and 1 for Enable, the same codes SymbolDataToWhitening reads.
        /// </summary>
        private ulong WhiteningToSymbolData(RfModem.Domain.Common.NodeinfoWhiteningEnable mode)
        {
            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.NodeinfoWhiteningEnable.Disable:
                    ret = 0;
                    break;
                case RfModem.Domain.Common.NodeinfoWhiteningEnable.Enable:
                    ret = 1;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Disable writes 1 and Enable writes 2.
        /// </summary>
        private ulong AESEncryptEnableToSymbolData(RfModem.Domain.Common.NodeinfoAESEncryptEnable mode)
        {
            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.NodeinfoAESEncryptEnable.Disable:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.NodeinfoAESEncryptEnable.Enable:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Maps the AES key size to a code, AES128 to 1 and AES256 to 2; the code is computed as an
        /// int and widened to ulong on return.
        /// </summary>
        private ulong AESEncryptTypeToCommandData(RfModem.Domain.Common.NodeinfoAESEncryptType mode)
        {
            int ret;
            switch (mode)
            {
                case RfModem.Domain.Common.NodeinfoAESEncryptType.AES128:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.NodeinfoAESEncryptType.AES256:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return (ulong)ret;
        }
        /// <summary>
        /// Disable writes 1 and Enable writes 2.
        /// </summary>
        private ulong EncryptEnableToSymbolData(RfModem.Domain.Common.NodeinfoEncryptEnable mode)
        {
            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.NodeinfoEncryptEnable.Disable:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.NodeinfoEncryptEnable.Enable:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Keys up to 65535 are widened to ulong unchanged; larger values throw ErrOutOfRange.
        /// </summary>
        private ulong EncryptKeyToSymbolData(UInt32 key)
        {
            if (key <= 65535)
            {
                return key;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Mark, Time and Size write 1, 2 and 3.
        /// </summary>
        private ulong ThroughModeToSymbolData(RfModem.Domain.Common.ProtocolThrough mode)
        {
            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.ProtocolThrough.Mark:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.ProtocolThrough.Time:
                    ret = 2;
                    break;
                case RfModem.Domain.Common.ProtocolThrough.Size:
                    ret = 3;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Same 0x04 to 0x64 window as SymbolDataToSilentChar, so 4 and 100 are accepted and 3 or
        /// 101 throws.
        /// </summary>
        private ulong SilentCharToSymbolData(byte length)
        {
            if ((0x04 <= (length)) && ((length) <= 0x64))
            {
                return (ulong)length;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Disable writes 1 and Enable writes 2.
        /// </summary>
        private ulong Fmt2EnableToSymbolData(RfModem.Domain.Common.ProtocolFmt2Enable mode)
        {

            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.ProtocolFmt2Enable.Disable:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.ProtocolFmt2Enable.Enable:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Disable, Enable and Fix write 1, 2 and 3.
        /// </summary>
        private ulong DeviEnableToSymbolData(RfModem.Domain.Common.ProtocolDeviEnable mode)
        {
            ulong ret;
            switch (mode)
            {
                case RfModem.Domain.Common.ProtocolDeviEnable.Disable:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.ProtocolDeviEnable.Enable:
                    ret = 2;
                    break;
                case RfModem.Domain.Common.ProtocolDeviEnable.Fix:
                    ret = 3;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Rejects 0x00 and 0x7E, the same two bytes the reader rejects. It checks only this one
        /// character; the pairing with the end character is tested by CheckStartCodeAndEndCode.
        /// </summary>
        private ulong StxCharToSymbolData(byte startCode)
        {
            if ((0x00 != startCode) && (0x7E != startCode))
            {
                return (ulong)startCode;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Same exclusion of 0x00 and 0x7E as StxCharToSymbolData.
        /// </summary>
        private ulong EtxCharToSymbolData(byte endCode)
        {
            if ((0x00 != endCode) && (0x7E != endCode))
            {
                return (ulong)endCode;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Accepts 0 to 9 and writes it unchanged. A 0xFF, which the reader folds to 0, is rejected
        /// here.
        /// </summary>
        private ulong PacketOffsetToSymbolData(byte offset)
        {
            if (offset <= 0x9)
            {
                return (ulong)offset;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Offsets 0 to 99 (0x63) are written unchanged; 100 and above throw.
        /// </summary>
        private ulong AddressOffsetToSymbolData(byte offset)
        {
            if (offset <= 0x63)
            {
                return (ulong)offset;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Lengths 0 to 6 are written unchanged; 7 and above throw.
        /// </summary>
        private ulong AddressLengthToSymbolData(byte length)
        {
            if (length <= 0x6)
            {
                return (ulong)length;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// DecimalNumber writes 0, BigEndian 1, HexadecimalNumber 2 and LittleEndian 5; codes 3 and
        /// 4 never come out of this method, and any other enum value throws.
        /// </summary>
        private ulong FormatToSymbolData(RfModem.Domain.Common.ProtocolFormat format)
        {
            ulong ret;
            switch (format)
            {
                case RfModem.Domain.Common.ProtocolFormat.DecimalNumber:
                    ret = 0;
                    break;
                case RfModem.Domain.Common.ProtocolFormat.BigEndian:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.ProtocolFormat.HexadecimalNumber:
                    ret = 2;
                    break;
                case RfModem.Domain.Common.ProtocolFormat.LittleEndian:
                    ret = 5;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Same 0 to 99 bound as AddressOffsetToSymbolData, written here in decimal rather than
        /// hex.
        /// </summary>
        private ulong AddressOffset2ndToSymbolData(byte offset2nd)
        {
            if (offset2nd <= 99)
            {
                return (ulong)offset2nd;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Same 0 to 6 bound as AddressLengthToSymbolData, for the second address length.
        /// </summary>
        private ulong AddressLength2ndToSymbolData(byte length2nd)
        {
            if (length2nd <= 6)
            {
                return (ulong)length2nd;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Same table as FormatToSymbolData, applied to the second format value.
        /// </summary>
        private ulong Format2ndToSymbolData(RfModem.Domain.Common.ProtocolFormat format2nd)
        {
            ulong ret;
            switch (format2nd)
            {
                case RfModem.Domain.Common.ProtocolFormat.DecimalNumber:
                    ret = 0;
                    break;
                case RfModem.Domain.Common.ProtocolFormat.BigEndian:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.ProtocolFormat.HexadecimalNumber:
                    ret = 2;
                    break;
                case RfModem.Domain.Common.ProtocolFormat.LittleEndian:
                    ret = 5;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// Addresses up to 65535 are written unchanged; larger values throw ErrOutOfRange.
        /// </summary>
        private ulong BcastAddrToSymbolData(UInt32 addr)
        {
            if (addr <= 65535)
            {
                return (ulong)addr;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// None, Bcc, Crc and Sum write 1, 2, 3 and 4.
        /// </summary>
        private ulong MethodToSymbolData(RfModem.Domain.Common.ProtocolMethod method)
        {
            ulong ret;
            switch (method)
            {
                case RfModem.Domain.Common.ProtocolMethod.None:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.ProtocolMethod.Bcc:
                    ret = 2;
                    break;
                case RfModem.Domain.Common.ProtocolMethod.Crc:
                    ret = 3;
                    break;
                case RfModem.Domain.Common.ProtocolMethod.Sum:
                    ret = 4;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// None writes 1 and StartCode writes 2.
        /// </summary>
        private ulong CheckCodeToSymbolData(RfModem.Domain.Common.ProtocolCheckCode checkCode)
        {
            ulong ret;
            switch (checkCode)
            {
                case RfModem.Domain.Common.ProtocolCheckCode.None:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.ProtocolCheckCode.StartCode:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }
        /// <summary>
        /// The unsigned comparison folds two bounds into one: offset + 99 lies in 0..198 only when
        /// offset is in -99..99, and any lower offset wraps to a huge uint and fails. Example: -99
        /// gives 0 and passes, writing 1; 99 gives 198 and passes, writing 199; -100 wraps to
        /// 4294967295 and throws. The stored value is offset + 100, the bias
        /// SymbolDataToCheckOffset removes.
        /// </summary>
        private ulong CheckOffsetToSymbolData(int offset)
        {
            if ((uint)(offset + 99) <= (uint)198)
            {
                return (ulong)(offset + 100);
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Accepts 1 to 4; 0 is rejected, and so is anything above 4.
        /// </summary>
        private ulong CheckLengthToSymbolData(byte length)
        {
            if ((0x0 != (length)) && ((length) <= 0x4))
            {
                return (ulong)length;
            }
            throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
        }
        /// <summary>
        /// Group writes 1 and Each writes 2.
        /// </summary>
        private ulong BindTypeToSymbolData(RfModem.Domain.Common.BindingType type)
        {
            ulong ret;
            switch (type)
            {
                case RfModem.Domain.Common.BindingType.Group:
                    ret = 1;
                    break;
                case RfModem.Domain.Common.BindingType.Each:
                    ret = 2;
                    break;
                default:
                    throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }
            return ret;
        }

        #endregion
        /// <summary>
        /// Rejects a start code equal to the end code with ErrOutOfRange. Each code's own 0x00/0x7E
        /// rule is checked separately by the Stx and Etx converters; this method covers only the
        /// pairing.
        /// </summary>
        private void CheckStartCodeAndEndCode(byte _startCode, byte _endCode)
        {
            if (_startCode == _endCode)
            {
                throw new ElfEditorException(ElfEditorResult.ErrOutOfRange);
            }//　定義域外
        }
        /// <summary>
        /// Applies the same status-to-result table as End and Close: each named ELF_API_STATUS maps
        /// to its counterpart, and any unlisted integer becomes ErrStatus. Unlike End, it does not
        /// touch m_elfHandle.
        /// </summary>
        private ElfEditorResult Convert(int elfApiResult)
        {
            ElfEditorResult ret;
            switch ((ElfApi.ELF_API_STATUS)elfApiResult)
            {
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED:
                    ret = ElfEditorResult.ErrUnsupported;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_UNKNOWN_SYMBOL:
                    ret = ElfEditorResult.ErrUnknownSymbol;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_WRITE:
                    ret = ElfEditorResult.ErrFileWrite;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_READ:
                    ret = ElfEditorResult.ErrFileRead;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_CLOSE:
                    ret = ElfEditorResult.ErrFileClose;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_OPEN:
                    ret = ElfEditorResult.ErrFileOpen;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS:
                    ret = ElfEditorResult.ErrStatus;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER:
                    ret = ElfEditorResult.ErrParameter;
                    break;
                case ElfApi.ELF_API_STATUS.ELF_API_STATUS_SUCCESS:
                    ret = ElfEditorResult.Success;
                    break;
                default:
                    ret = ElfEditorResult.ErrStatus;
                    break;
            }
            return ret;
        }
    }

    /// <summary>
    /// Carries an ElfEditorResult out of the converters, which return the converted value and so
    /// cannot return a status. Every throw in this document passes ErrOutOfRange. The base
    /// Exception message is left at its default, so Result is the detail it adds.
    /// </summary>
    public class ElfEditorException : Exception
    {
        /// <summary>
        /// Set once by the constructor and exposed read-only through Result.
        /// </summary>
        private readonly ElfEditorResult m_result;

        public ElfEditorException(ElfEditorResult result)
        {
            m_result = result;
        }

        public ElfEditorResult Result
        {
            get
            {
                return m_result;
            }
        }
    }
}
