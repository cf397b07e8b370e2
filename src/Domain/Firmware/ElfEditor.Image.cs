/*
 * Moves the unit's settings between the communication, node info and protocol fields and the named
 * symbols of an open firmware image. Load reads each symbol through ElfApi, converts the raw value
 * with a SymbolDataTo converter, and assigns the fields only after the last read. Store checks the
 * start and end code pairs, then converts each setting and sets its symbol. A failing call throws
 * ElfEditorException carrying its ElfEditorResult, and Load and Store catch it and return that
 * result. Without a successful Open, the first read or write fails with ERR_STATUS from the
 * session.
 */
using System;
using RfModem.Domain.Common;

namespace RfModem.Domain.Firmware
{
    // Open, Load and Store of the settings held in a firmware image.
    public partial class ElfEditor
    {
        #region シンボル名
        // One symbol per setting that has a SymbolData converter. ElfEditor_5037 uses the same
        // names for the settings both units have. Not in the image: the AES type (its only
        // converter, AESEncryptTypeToCommandData, has no reader) and Binding (RfModemApp never
        // hands one over, and a default Binding has no code).
        internal const String SymbolBaudRate = "cfg_baud_rate";
        internal const String SymbolDataBits = "cfg_data_bits";
        internal const String SymbolParity = "cfg_parity";
        internal const String SymbolStopBits = "cfg_stop_bits";
        /// <summary>
        /// IntfPort and FlowControl complete the six Communication symbols, which Load and Store
        /// handle first.
        /// </summary>
        internal const String SymbolIntfPort = "cfg_intf_port";
        internal const String SymbolFlowControl = "cfg_flow_control";
        /// <summary>
        /// Node info symbols: the ID offset, the auto sync, extended group and whitening flags, AES
        /// enable, encryption enable and the eight keys below, fourteen in all.
        /// </summary>
        internal const String SymbolIdOffset = "cfg_id_offset";
        internal const String SymbolAutoParamSync = "cfg_auto_param_sync";
        internal const String SymbolExtendedGroup = "cfg_extended_group";
        internal const String SymbolWhitening = "cfg_whitening";
        internal const String SymbolAESEncrypt = "cfg_aes_encrypt";
        internal const String SymbolEncrypt = "cfg_encrypt";
        /// <summary>
        /// Index 0 to 7 holds keys 1 to 8; Load and Store pair EncryptKey n with index n - 1.
        /// </summary>
        internal static readonly String[] SymbolEncryptKey =
        {
            "cfg_encrypt_key1", "cfg_encrypt_key2", "cfg_encrypt_key3", "cfg_encrypt_key4",
            "cfg_encrypt_key5", "cfg_encrypt_key6", "cfg_encrypt_key7", "cfg_encrypt_key8"
        };
        /// <summary>
        /// Protocol symbols from here to the end of the list: packet framing, address and check
        /// settings, handled after the node info in Load and Store.
        /// </summary>
        internal const String SymbolThroughMode = "cfg_through_mode";
        internal const String SymbolSilentChar = "cfg_silent_char";
        internal const String SymbolFmt2Enable = "cfg_fmt2_enable";
        internal const String SymbolStxChar = "cfg_stx_char";
        internal const String SymbolEtxChar = "cfg_etx_char";
        /// <summary>
        /// The first set's start code, end code and packet offset; the 2nd names that follow hold a
        /// second set.
        /// </summary>
        internal const String SymbolPacketOffset = "cfg_packet_offset";
        internal const String SymbolStxChar2nd = "cfg_stx_char_2nd";
        internal const String SymbolEtxChar2nd = "cfg_etx_char_2nd";
        internal const String SymbolPacketOffset2nd = "cfg_packet_offset_2nd";
        internal const String SymbolDeviEnable = "cfg_devi_enable";
        internal const String SymbolAddressOffset = "cfg_address_offset";
        internal const String SymbolAddressLength = "cfg_address_length";
        internal const String SymbolAddressFormat = "cfg_address_format";
        internal const String SymbolAddressOffset2nd = "cfg_address_offset_2nd";
        internal const String SymbolAddressLength2nd = "cfg_address_length_2nd";
        internal const String SymbolAddressFormat2nd = "cfg_address_format_2nd";
        internal const String SymbolBcastAddr = "cfg_bcast_addr";
        /// <summary>
        /// Check symbols: method, code, offset and length, then a format that uses the same
        /// converter as the address format.
        /// </summary>
        internal const String SymbolCheckMethod = "cfg_check_method";
        internal const String SymbolCheckCode = "cfg_check_code";
        internal const String SymbolCheckOffset = "cfg_check_offset";
        internal const String SymbolCheckLength = "cfg_check_length";
        internal const String SymbolCheckFormat = "cfg_check_format";
        #endregion

        /// <summary>
        /// Opens FileName in the session that Init created.
        /// </summary>
        unsafe public ElfEditorResult Open()
        {
            // Convert maps ElfApi's int status to an ElfEditorResult. ElfApi answers ERR_STATUS
            // for a session that already has a file open, and ERR_UNSUPPORTED for a file without
            // an ELF symbol table.
            ElfEditorResult ret = Convert(ElfApi.ElfApiOpen(m_elfHandle, m_fileName));
            // Keeps this object reachable until the call using m_elfHandle has returned.
            GC.KeepAlive(this);
            // Returned as is; Load and Store depend on a successful Open in this same session.
            return ret;
        }

        /// <summary>
        /// Reads every setting from the open image. The settings are replaced only when all of
        /// them were read; what the image does not hold (software name and version, AES type and
        /// keys, Awt, binding) keeps the value it had.
        /// </summary>
        public ElfEditorResult Load()
        {
            // Each setting read is assigned into these locals; the fields are assigned from them
            // only at the end.
            RfModem.Domain.Common.Communication communication = m_communicationConfig;
            RfModem.Domain.Common.Nodeinfo nodeinfo = m_nodeinfoConfig;
            RfModem.Domain.Common.Protocol protocol = m_protocolConfig;
            try
            {
                // Each read throws on a missing symbol or a failed read, ending Load at that
                // setting. The order of these lines decides which failure is reported when several
                // symbols are missing.
                communication.BaudRate = SymbolDataToBaudRate(GetSymbolData(SymbolBaudRate));
                communication.DataBits = SymbolDataToDataBits(GetSymbolData(SymbolDataBits));
                communication.Parity = SymbolDataToParity(GetSymbolData(SymbolParity));
                communication.StopBits = SymbolDataToStopbit(GetSymbolData(SymbolStopBits));
                communication.IntfPort = SymbolDataToIntfPort(GetSymbolData(SymbolIntfPort));
                communication.FlowControl = SymbolDataToFlowControl(GetSymbolData(SymbolFlowControl));

                nodeinfo.IdOffset = SymbolDataToIdOffset(GetSymbolData(SymbolIdOffset));
                nodeinfo.AutoParamSyncEnable = SymbolDataToAutoParamSyncEnable(GetSymbolData(SymbolAutoParamSync));
                nodeinfo.ExtendedGroup = SymbolDataToExtendedGroup(GetSymbolData(SymbolExtendedGroup));
                nodeinfo.WhiteningEnable = SymbolDataToWhitening(GetSymbolData(SymbolWhitening));
                nodeinfo.AESEncryptEnable = SymbolDataToAESEncryptEnable(GetSymbolData(SymbolAESEncrypt));
                nodeinfo.EncryptEnable = SymbolDataToEncryptEnable(GetSymbolData(SymbolEncrypt));
                nodeinfo.EncryptKey1 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[0]));
                nodeinfo.EncryptKey2 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[1]));
                nodeinfo.EncryptKey3 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[2]));
                nodeinfo.EncryptKey4 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[3]));
                nodeinfo.EncryptKey5 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[4]));
                nodeinfo.EncryptKey6 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[5]));
                nodeinfo.EncryptKey7 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[6]));
                nodeinfo.EncryptKey8 = SymbolDataToEncryptKey(GetSymbolData(SymbolEncryptKey[7]));

                // Protocol symbols; the address offsets of both sets use
                // SymbolDataToAddressOffset, and both lengths use SymbolDataToAddressLength.
                protocol.ThroughMode = SymbolDataToThroughMode(GetSymbolData(SymbolThroughMode));
                protocol.SilentChar = SymbolDataToSilentChar(GetSymbolData(SymbolSilentChar));
                protocol.Fmt2Enable = SymbolDataToFmt2Enable(GetSymbolData(SymbolFmt2Enable));
                protocol.PacketStartCode = SymbolDataToStxChar(GetSymbolData(SymbolStxChar));
                protocol.PacketEndCode = SymbolDataToEtxChar(GetSymbolData(SymbolEtxChar));
                protocol.PacketOffset = SymbolDataToPacketOffset(GetSymbolData(SymbolPacketOffset));
                protocol.PacketStartCode2nd = SymbolDataToStxChar2nd(GetSymbolData(SymbolStxChar2nd));
                protocol.PacketEndCode2nd = SymbolDataToEtxChar2nd(GetSymbolData(SymbolEtxChar2nd));
                protocol.PacketOffset2nd = SymbolDataToPacketOffset2nd(GetSymbolData(SymbolPacketOffset2nd));
                // The code pairs are checked only after both sets are read. An ElfEditorException
                // from this check ends Load like a failed read, so the image's values are not
                // taken.
                CheckStartCodeAndEndCode(protocol.PacketStartCode, protocol.PacketEndCode);
                CheckStartCodeAndEndCode(protocol.PacketStartCode2nd, protocol.PacketEndCode2nd);
                protocol.DeviEnable = SymbolDataToDeviEnable(GetSymbolData(SymbolDeviEnable));
                protocol.AddressOffset = SymbolDataToAddressOffset(GetSymbolData(SymbolAddressOffset));
                protocol.AddressLength = SymbolDataToAddressLength(GetSymbolData(SymbolAddressLength));
                // SymbolDataToFormat serves the first and second address format and the check
                // format.
                protocol.AddressFormat = SymbolDataToFormat(GetSymbolData(SymbolAddressFormat));
                protocol.AddressOffset2nd = SymbolDataToAddressOffset(GetSymbolData(SymbolAddressOffset2nd));
                protocol.AddressLength2nd = SymbolDataToAddressLength(GetSymbolData(SymbolAddressLength2nd));
                protocol.AddressFormat2nd = SymbolDataToFormat(GetSymbolData(SymbolAddressFormat2nd));
                protocol.BcastAddr = SymbolDataToBcastAddr(GetSymbolData(SymbolBcastAddr));
                protocol.CheckMethod = SymbolDataToMethod(GetSymbolData(SymbolCheckMethod));
                protocol.CheckCode = SymbolDataToCheckCode(GetSymbolData(SymbolCheckCode));
                protocol.CheckOffset = SymbolDataToCheckOffset(GetSymbolData(SymbolCheckOffset));
                protocol.CheckLength = SymbolDataToCheckLength(GetSymbolData(SymbolCheckLength));
                protocol.CheckFormat = SymbolDataToFormat(GetSymbolData(SymbolCheckFormat));
            }
            catch (ElfEditorException e)
            {
                // Leaves before the assignments below, so no field is assigned on any failure.
                return e.Result;
            }
            // Reached only after every read and both checks have passed.
            m_communicationConfig = communication;
            m_nodeinfoConfig = nodeinfo;
            m_protocolConfig = protocol;
            return ElfEditorResult.Success;
        }

        /// <summary>
        /// Writes every setting into the open image; the file itself changes at Close. The first
        /// value out of range, or symbol missing, ends the store with its result.
        /// </summary>
        public ElfEditorResult Store()
        {
            // Source of the values to store; Store assigns no field.
            RfModem.Domain.Common.Communication communication = m_communicationConfig;
            RfModem.Domain.Common.Nodeinfo nodeinfo = m_nodeinfoConfig;
            RfModem.Domain.Common.Protocol protocol = m_protocolConfig;
            try
            {
                // The code pairs are checked before any symbol is set, so a rejected pair leaves
                // the image's buffer unchanged.
                CheckStartCodeAndEndCode(protocol.PacketStartCode, protocol.PacketEndCode);
                CheckStartCodeAndEndCode(protocol.PacketStartCode2nd, protocol.PacketEndCode2nd);

                // A failure part way through leaves the symbols set before it changed in the
                // session's buffer. A later Close writes them, because the session marks itself
                // changed on each successful set.
                SetSymbolData(SymbolBaudRate, BaudRateToSymbolData(communication.BaudRate));
                SetSymbolData(SymbolDataBits, DataBitsToSymbolData(communication.DataBits));
                SetSymbolData(SymbolParity, ParityToSymbolData(communication.Parity));
                SetSymbolData(SymbolStopBits, StopBitsToSymbolData(communication.StopBits));
                SetSymbolData(SymbolIntfPort, IntfPortToSymbolData(communication.IntfPort));
                SetSymbolData(SymbolFlowControl, FlowControlToSymbolData(communication.FlowControl));

                // Node info, in the same order as Load reads it.
                SetSymbolData(SymbolIdOffset, IdOffsetToSymbolData(nodeinfo.IdOffset));
                SetSymbolData(SymbolAutoParamSync, AutoParamSyncEnableToSymbolData(nodeinfo.AutoParamSyncEnable));
                SetSymbolData(SymbolExtendedGroup, ExtendedGroupToSymbolData(nodeinfo.ExtendedGroup));
                SetSymbolData(SymbolWhitening, WhiteningToSymbolData(nodeinfo.WhiteningEnable));
                SetSymbolData(SymbolAESEncrypt, AESEncryptEnableToSymbolData(nodeinfo.AESEncryptEnable));
                SetSymbolData(SymbolEncrypt, EncryptEnableToSymbolData(nodeinfo.EncryptEnable));
                SetSymbolData(SymbolEncryptKey[0], EncryptKeyToSymbolData(nodeinfo.EncryptKey1));
                SetSymbolData(SymbolEncryptKey[1], EncryptKeyToSymbolData(nodeinfo.EncryptKey2));
                SetSymbolData(SymbolEncryptKey[2], EncryptKeyToSymbolData(nodeinfo.EncryptKey3));
                SetSymbolData(SymbolEncryptKey[3], EncryptKeyToSymbolData(nodeinfo.EncryptKey4));
                SetSymbolData(SymbolEncryptKey[4], EncryptKeyToSymbolData(nodeinfo.EncryptKey5));
                SetSymbolData(SymbolEncryptKey[5], EncryptKeyToSymbolData(nodeinfo.EncryptKey6));
                SetSymbolData(SymbolEncryptKey[6], EncryptKeyToSymbolData(nodeinfo.EncryptKey7));
                SetSymbolData(SymbolEncryptKey[7], EncryptKeyToSymbolData(nodeinfo.EncryptKey8));

                // Protocol settings; here the second set's address offset and length use their own
                // 2nd converters.
                SetSymbolData(SymbolThroughMode, ThroughModeToSymbolData(protocol.ThroughMode));
                SetSymbolData(SymbolSilentChar, SilentCharToSymbolData(protocol.SilentChar));
                SetSymbolData(SymbolFmt2Enable, Fmt2EnableToSymbolData(protocol.Fmt2Enable));
                SetSymbolData(SymbolStxChar, StxCharToSymbolData(protocol.PacketStartCode));
                SetSymbolData(SymbolEtxChar, EtxCharToSymbolData(protocol.PacketEndCode));
                SetSymbolData(SymbolPacketOffset, PacketOffsetToSymbolData(protocol.PacketOffset));
                SetSymbolData(SymbolStxChar2nd, StxCharToSymbolData(protocol.PacketStartCode2nd));
                SetSymbolData(SymbolEtxChar2nd, EtxCharToSymbolData(protocol.PacketEndCode2nd));
                SetSymbolData(SymbolPacketOffset2nd, PacketOffsetToSymbolData(protocol.PacketOffset2nd));
                SetSymbolData(SymbolDeviEnable, DeviEnableToSymbolData(protocol.DeviEnable));
                SetSymbolData(SymbolAddressOffset, AddressOffsetToSymbolData(protocol.AddressOffset));
                SetSymbolData(SymbolAddressLength, AddressLengthToSymbolData(protocol.AddressLength));
                // FormatToSymbolData also converts the check format; the second address format has
                // its own converter.
                SetSymbolData(SymbolAddressFormat, FormatToSymbolData(protocol.AddressFormat));
                SetSymbolData(SymbolAddressOffset2nd, AddressOffset2ndToSymbolData(protocol.AddressOffset2nd));
                SetSymbolData(SymbolAddressLength2nd, AddressLength2ndToSymbolData(protocol.AddressLength2nd));
                SetSymbolData(SymbolAddressFormat2nd, Format2ndToSymbolData(protocol.AddressFormat2nd));
                SetSymbolData(SymbolBcastAddr, BcastAddrToSymbolData(protocol.BcastAddr));
                SetSymbolData(SymbolCheckMethod, MethodToSymbolData(protocol.CheckMethod));
                SetSymbolData(SymbolCheckCode, CheckCodeToSymbolData(protocol.CheckCode));
                SetSymbolData(SymbolCheckOffset, CheckOffsetToSymbolData(protocol.CheckOffset));
                SetSymbolData(SymbolCheckLength, CheckLengthToSymbolData(protocol.CheckLength));
                SetSymbolData(SymbolCheckFormat, FormatToSymbolData(protocol.CheckFormat));
            }
            catch (ElfEditorException e)
            {
                // Result of the first failed check, conversion or set; later symbols are not
                // touched.
                return e.Result;
            }
            return ElfEditorResult.Success;
        }

        /// <summary>
        /// The value of one symbol; a failed read throws its result.
        /// </summary>
        unsafe private ulong GetSymbolData(String symbolName)
        {
            ulong data;
            // The value comes back in the image's byte order, 1 to 8 bytes widened to ulong;
            // ElfApi sets data to 0 on failure.
            ElfEditorResult ret = Convert(ElfApi.ElfApiGetSymbolData(m_elfHandle, symbolName, out data));
            // Same reachability guard as in Open, around the handle call.
            GC.KeepAlive(this);
            if (ElfEditorResult.Success != ret)
            {
                // The exception carries the result, so Load's catch can return it unchanged.
                throw new ElfEditorException(ret);
            }
            // Raw symbol bytes as one unsigned number; the caller's converter gives it meaning.
            return data;
        }

        /// <summary>
        /// Sets one symbol; a failed write throws its result.
        /// </summary>
        unsafe private void SetSymbolData(String symbolName, ulong data)
        {
            // ElfApi answers ERR_PARAMETER for a value wider than the symbol and
            // ERR_UNKNOWN_SYMBOL for a missing name; either is converted and thrown below.
            ElfEditorResult ret = Convert(ElfApi.ElfApiSetSymbolData(m_elfHandle, symbolName, data));
            GC.KeepAlive(this);
            if (ElfEditorResult.Success != ret)
            {
                // Caught by Store, which returns e.Result; symbols set earlier stay changed.
                throw new ElfEditorException(ret);
            }
        }
    }
}
