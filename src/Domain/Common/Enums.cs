namespace RfModem.Domain.Common
{
    /// <summary>Binding type, wire code of ~BTYP=.</summary>
    public enum BindingType { Group = 1, Each = 2 }

    /// <summary>Byte masks of a group binding entry: the group count decides how many high bits of the key count.</summary>
    public static class BindingIdMaskType
    {
        public const byte Num256G = 0xC0;
        public const byte Num128G = 0xE0;
        public const byte Num64G = 0xF0;
        public const byte Num32G = 0xF8;
        public const byte Num25G = 0xFC;
    }

    public enum DidoinfoDoBind { DI1 = 0, DI2 = 1, DI3 = 2 }
    public enum DidoinfoDoInvert { NONINVERT = 0, INVERT = 1 }
    /// <summary>Off delay in msec, 0..1200; the value itself is the setting.</summary>
    public enum DidoinfoDoOffDelay { }
    /// <summary>On delay in msec, 0..1200; the value itself is the setting.</summary>
    public enum DidoinfoDoOnDelay { }
    /// <summary>Keep time in seconds, 0 (none) or 30..3600.</summary>
    public enum DidoinfoDoKeepTime { INVALID_KEEP_TIME = 0 }
    public enum DidoinfoDoKeepSignal { OFF = 0, ON = 1 }
    /// <summary>DI delay in 0.1 s, 0..100.</summary>
    public enum DidoinfoDiDelay { }

    public enum NodeinfoAutoParamSyncEnable { Disable = 1, Enable = 2 }
    public enum NodeinfoExtendedGroup { Disable = 1, Enable = 2 }
    public enum NodeinfoAESEncryptEnable { Disable = 1, Enable = 2 }
    public enum NodeinfoAESEncryptType { AES128 = 1, AES256 = 2 }
    /// <summary>AES key handling: initialise the key, change it to the given one, or leave it.</summary>
    public enum NodeinfoAESEncryptKeySetting { Init = 1, AutoKey = 1, Initial = 1, Change = 2, Unitkey = 2, Direct = 2, Write = 3 }
    public enum NodeinfoEncryptEnable { Disable = 1, Enable = 2 }
    public enum NodeinfoWhiteningEnable { Disable = 0, Enable = 1 }

    public enum ProtocolThrough { Mark = 1, Time = 2, Size = 3 }
    public enum ProtocolFmt2Enable { Disable = 1, Enable = 2 }
    public enum ProtocolDeviEnable { Disable = 1, Enable = 2, Fix = 3 }
    public enum ProtocolFormat { DecimalNumber = 0, BigEndian = 1, HexadecimalNumber = 2, LittleEndian = 5 }
    public enum ProtocolMethod { None = 1, Bcc = 2, Crc = 3, Sum = 4 }
    public enum ProtocolCheckCode { None = 1, StartCode = 2 }

    public enum WirelessinfoOpMode { FSK = 0, LoRa = 1 }
    public enum WirelessinfoChMode { CH24to37 = 0, CH33to60 = 1 }
    /// <summary>Channel number, 24..37 or 33..60.</summary>
    public enum WirelessinfoCh { }
    /// <summary>Node ID, 0..99.</summary>
    public enum WirelessinfoNodeId { }
    /// <summary>Group ID, 0..65534.</summary>
    public enum WirelessinfoGrpId { }
}
