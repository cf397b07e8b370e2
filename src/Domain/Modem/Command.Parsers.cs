/*
 * Parses the number that ends a device reply into a typed setting value, and throws the shared
 * ErrCommand instance when the text does not fit. Each public parser passes its own bounds to
 * CommandDataToNumber. The start and end code parsers go through CommandDataToCode, which also
 * rules out 0x7E. Bounds are checked before the narrowing casts, so no returned value wraps.
 */
using System;
using System.Globalization;

namespace RfModem.Domain.Modem
{
    // Reply parsers for the numeric settings. Each reply (or reply field) reads "<words> <value>",
    // e.g. "stx is 0x3A" or "offset is 5"; text that does not fit throws ErrCommand.
    public partial class Command
    {
        /// <summary>
        /// The last space-separated token of data as a number: hexadecimal after "0x", otherwise
        /// decimal with an optional sign. Outside min..max, or not a number, throws ErrCommand.
        /// </summary>
        protected static Int64 CommandDataToNumber(String data, Int64 min, Int64 max)
        {
            // LastIndexOf gives -1 when there is no space, so the whole string becomes the token.
            // "stx is 0x3A" yields "0x3A", while a trailing space yields an empty token, which
            // fails to parse.
            String token = data.Substring(data.LastIndexOf(' ') + 1);
            Int64 value;
            Boolean parsed;

            // The prefix test is ordinal and case-sensitive, so "0X3A" falls to the decimal branch
            // and fails there.
            if (token.StartsWith("0x", StringComparison.Ordinal))
            {
                // The digits after the prefix are read as unsigned hex with no sign. For example,
                // "0x3A" becomes 58.
                parsed = Int64.TryParse(token.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
            }
            else
            {
                // Only a leading sign is allowed, so "-5" and "+5" parse but " 5", "5.0" and
                // "1,000" do not.
                parsed = Int64.TryParse(token, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
            }
            // A parse failure and an out-of-range value both throw ErrCommand. ErrOutOfRange is
            // never used here.
            if ((false == parsed) || (min > value) || (max < value))
            {
                throw CommandResult.ErrCommand;
            }
            return value;
        }

        /// <summary>
        /// A start or end code: 1 to 0xFF except 0x7E ('~').
        /// </summary>
        private static Byte CommandDataToCode(String data)
        {
            // The cast is exact because 0 and anything above 0xFF have already thrown.
            Byte code = (Byte)CommandDataToNumber(data, 1, 0xFF);

            // This leaves 1 to 0x7D and 0x7F to 0xFF as valid codes.
            if (0x7E == code)
            {
                throw CommandResult.ErrCommand;
            }
            return code;
        }

        public static Byte CommandDataToStxChar(String data)
        {
            return CommandDataToCode(data);
        }

        public static Byte CommandDataToStxChar2nd(String data)
        {
            return CommandDataToCode(data);
        }

        public static Byte CommandDataToEtxChar(String data)
        {
            return CommandDataToCode(data);
        }

        public static Byte CommandDataToEtxChar2nd(String data)
        {
            return CommandDataToCode(data);
        }

        public static Byte CommandDataToPacketOffset(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 9);
        }

        public static Byte CommandDataToPacketOffset2nd(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 9);
        }

        public static Byte CommandDataToAddressOffset(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 99);
        }

        public static Byte CommandDataToAddressLength(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 6);
        }

        public static Byte CommandDataToAddressOffset2nd(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 99);
        }

        public static Byte CommandDataToAddressLength2nd(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 6);
        }

        public static Byte CommandDataToNodeId(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 99);
        }

        /// <summary>
        /// Any byte; CheckMaskAndKey then decides whether mask and key fit together.
        /// </summary>
        public static Byte CommandDataToMask(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 0xFF);
        }

        public static Byte CommandDataToKey(String data)
        {
            return (Byte)CommandDataToNumber(data, 0, 96);
        }

        public static Byte CommandDataToUnitId(String data)
        {
            return (Byte)CommandDataToNumber(data, 1, 99);
        }

        public static Byte CommandDataToCheckLength(String data)
        {
            return (Byte)CommandDataToNumber(data, 1, 4);
        }

        public static Byte CommandDataToSilentChar(String data)
        {
            // The lower bound is 4, so "silent is 3" throws.
            return (Byte)CommandDataToNumber(data, 4, 100);
        }

        public static UInt32 CommandDataToIdOffset(String data)
        {
            return (UInt32)CommandDataToNumber(data, 0, 10000);
        }

        public static UInt32 CommandDataToBcastAddr(String data)
        {
            // "0xFFFF" gives 65535 and passes, while "0x10000" throws.
            return (UInt32)CommandDataToNumber(data, 0, 0xFFFF);
        }

        public static Int32 CommandDataToCheckOffset(String data)
        {
            // This is the only parser with a negative range, so "offset is -99" passes.
            return (Int32)CommandDataToNumber(data, -99, 99);
        }
    }
}
