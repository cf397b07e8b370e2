using System;
using RfModem.Domain.Common;

namespace RfModem.Domain.Firmware
{
    // Open, Load and Store of the settings held in a firmware image.
    public partial class ElfEditor_5037
    {
        // The contact-I/O unit's own symbol; the others are ElfEditor's names.
        internal const String SymbolAwt = "cfg_awt";

        /// <summary>
        /// Opens FileName in the session that Init created.
        /// </summary>
        unsafe
        public ElfEditorResult_5037 Open()
        {
            ElfEditorResult_5037 result = Convert(ElfApi.ElfApiOpen(m_elfHandle, m_fileName));
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Reads the serial and node settings from the open image; they are replaced only when all
        /// of them were read. The image holds no wireless or DI/DO settings (there are no
        /// converters for them), so WirelessinfoConfig and DidoinfoConfig keep what they were
        /// given, as do the node settings that have no reader.
        /// </summary>
        public ElfEditorResult_5037 Load()
        {
            Communication communication = m_communicationConfig;
            Nodeinfo nodeinfo = m_nodeinfoConfig;
            try
            {
                communication.BaudRate = SymbolDataToBaudRate(GetSymbolData(ElfEditor.SymbolBaudRate));
                communication.DataBits = SymbolDataToDataBits(GetSymbolData(ElfEditor.SymbolDataBits));
                communication.Parity = SymbolDataToParity(GetSymbolData(ElfEditor.SymbolParity));
                communication.StopBits = SymbolDataToStopbit(GetSymbolData(ElfEditor.SymbolStopBits));
                communication.Awt = SymbolDataToAwt(GetSymbolData(SymbolAwt));
                communication.IntfPort = SymbolDataToIntfPort(GetSymbolData(ElfEditor.SymbolIntfPort));
                communication.FlowControl = SymbolDataToFlowControl(GetSymbolData(ElfEditor.SymbolFlowControl));

                nodeinfo.IdOffset = SymbolDataToIdOffset(GetSymbolData(ElfEditor.SymbolIdOffset));
                nodeinfo.AutoParamSyncEnable = SymbolDataToAutoParamSyncEnable(GetSymbolData(ElfEditor.SymbolAutoParamSync));
                nodeinfo.ExtendedGroup = SymbolDataToExtendedGroup(GetSymbolData(ElfEditor.SymbolExtendedGroup));
                nodeinfo.AESEncryptEnable = SymbolDataToAESEncryptEnable(GetSymbolData(ElfEditor.SymbolAESEncrypt));
                nodeinfo.EncryptKey1 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[0]));
                nodeinfo.EncryptKey2 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[1]));
                nodeinfo.EncryptKey3 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[2]));
                nodeinfo.EncryptKey4 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[3]));
                nodeinfo.EncryptKey5 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[4]));
                nodeinfo.EncryptKey6 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[5]));
                nodeinfo.EncryptKey7 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[6]));
                nodeinfo.EncryptKey8 = SymbolDataToEncryptKey(GetSymbolData(ElfEditor.SymbolEncryptKey[7]));
            }
            catch (ElfEditorResult_5037 r)
            {
                return r;
            }
            m_communicationConfig = communication;
            m_nodeinfoConfig = nodeinfo;
            return ElfEditorResult_5037.Success;
        }

        /// <summary>
        /// Writes the serial and node settings that Load reads into the open image; the file itself
        /// changes at Close.
        /// </summary>
        public ElfEditorResult_5037 Store()
        {
            try
            {
                SetSymbolData(ElfEditor.SymbolBaudRate, BaudRateToSymbolData(m_communicationConfig.BaudRate));
                SetSymbolData(ElfEditor.SymbolDataBits, DataBitsToSymbolData(m_communicationConfig.DataBits));
                SetSymbolData(ElfEditor.SymbolParity, ParityToSymbolData(m_communicationConfig.Parity));
                SetSymbolData(ElfEditor.SymbolStopBits, StopBitsToSymbolData(m_communicationConfig.StopBits));
                SetSymbolData(SymbolAwt, AwtToSymbolData(m_communicationConfig.Awt));
                SetSymbolData(ElfEditor.SymbolIntfPort, IntfPortToSymbolData(m_communicationConfig.IntfPort));
                SetSymbolData(ElfEditor.SymbolFlowControl, FlowControlToSymbolData(m_communicationConfig.FlowControl));

                SetSymbolData(ElfEditor.SymbolIdOffset, IdOffsetToSymbolData(m_nodeinfoConfig.IdOffset));
                SetSymbolData(ElfEditor.SymbolAutoParamSync, AutoParamSyncEnableToSymbolData(m_nodeinfoConfig.AutoParamSyncEnable));
                SetSymbolData(ElfEditor.SymbolExtendedGroup, ExtendedGroupToSymbolData(m_nodeinfoConfig.ExtendedGroup));
                SetSymbolData(ElfEditor.SymbolAESEncrypt, AESEncryptEnableToSymbolData(m_nodeinfoConfig.AESEncryptEnable));
                SetSymbolData(ElfEditor.SymbolEncryptKey[0], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey1));
                SetSymbolData(ElfEditor.SymbolEncryptKey[1], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey2));
                SetSymbolData(ElfEditor.SymbolEncryptKey[2], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey3));
                SetSymbolData(ElfEditor.SymbolEncryptKey[3], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey4));
                SetSymbolData(ElfEditor.SymbolEncryptKey[4], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey5));
                SetSymbolData(ElfEditor.SymbolEncryptKey[5], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey6));
                SetSymbolData(ElfEditor.SymbolEncryptKey[6], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey7));
                SetSymbolData(ElfEditor.SymbolEncryptKey[7], EncryptKeyToSymbolData(m_nodeinfoConfig.EncryptKey8));
            }
            catch (ElfEditorResult_5037 r)
            {
                return r;
            }
            return ElfEditorResult_5037.Success;
        }

        /// <summary>
        /// The value of one symbol; a failed read throws its result.
        /// </summary>
        unsafe
        ulong GetSymbolData(String symbolName)
        {
            ulong data;
            ElfEditorResult_5037 result = Convert(ElfApi.ElfApiGetSymbolData(m_elfHandle, symbolName, out data));
            GC.KeepAlive(this);
            if (ElfEditorResult_5037.Success != result)
            {
                throw result;
            }
            return data;
        }

        /// <summary>
        /// Sets one symbol; a failed write throws its result.
        /// </summary>
        unsafe
        void SetSymbolData(String symbolName, ulong data)
        {
            ElfEditorResult_5037 result = Convert(ElfApi.ElfApiSetSymbolData(m_elfHandle, symbolName, data));
            GC.KeepAlive(this);
            if (ElfEditorResult_5037.Success != result)
            {
                throw result;
            }
        }
    }
}
