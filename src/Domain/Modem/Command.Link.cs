using System;

namespace RfModem.Domain.Modem
{
    // Serial link to the unit: transport, reply parsers, binding entries and the four sequences.
    public partial class Command
    {
        public static void Send(String cmd)
        {
            throw new NotImplementedException("serial link");
        }

        public static String Receive(Int32 timeout)
        {
            throw new NotImplementedException("serial link");
        }

        public static void Open()
        {
            throw new NotImplementedException("serial link");
        }

        public static void Close()
        {
            throw new NotImplementedException("serial link");
        }

        public static Boolean IsFirmForWMZ5000()
        {
            throw new NotImplementedException("serial link");
        }

        public static Boolean IsFirmVersionOverCheck(Int32 ver)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToStxChar(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToStxChar2nd(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToEtxChar(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToEtxChar2nd(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToPacketOffset(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToPacketOffset2nd(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToAddressOffset(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToAddressLength(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToAddressOffset2nd(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToAddressLength2nd(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToNodeId(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToMask(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToKey(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToUnitId(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToCheckLength(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Byte CommandDataToSilentChar(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static UInt32 CommandDataToIdOffset(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static UInt32 CommandDataToBcastAddr(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static Int32 CommandDataToCheckOffset(String data)
        {
            throw new NotImplementedException("serial link");
        }

        public static String GetBindGroup(String firstLine)
        {
            throw new NotImplementedException("serial link");
        }

        public static String GetBindEach(String firstLine)
        {
            throw new NotImplementedException("serial link");
        }

        public static void SetBindGroupEntry(Byte id, Byte mask, Byte key)
        {
            throw new NotImplementedException("serial link");
        }

        public static void SetBindEachEntry(Byte unitId, Byte nodeId)
        {
            throw new NotImplementedException("serial link");
        }

        public static CommandResult Connect()
        {
            throw new NotImplementedException("serial link");
        }

        public static CommandResult ConnectAndRead()
        {
            throw new NotImplementedException("serial link");
        }

        public static CommandResult Write()
        {
            throw new NotImplementedException("serial link");
        }

        public static CommandResult InitWrite()
        {
            throw new NotImplementedException("serial link");
        }
    }
}
