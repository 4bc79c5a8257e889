using System;
using System.Globalization;

namespace ElvaVia
{
    /// <summary>
    /// The number conversions QualeRio's EtherCAT screens use: hex text to numbers ("1A", "0x1A", "#x1A"), numbers to hex
    /// text, and bit sizes to byte sizes.
    /// </summary>
    public static partial class Func
    {
        static string HexDigits(string hex)
        {
            hex = (hex ?? string.Empty).Trim();
            if (hex.StartsWith("#x", StringComparison.OrdinalIgnoreCase) || hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) hex = hex.Substring(2);
            return hex.TrimEnd('h', 'H');
        }

        public static long HexToDecLong(string hex)
        {
            long value;
            return long.TryParse(HexDigits(hex), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static int HexToDecInt(string hex) { return unchecked((int)HexToDecLong(hex)); }
        public static int HexToDecInt32(string hex) { return HexToDecInt(hex); }
        public static uint HexToDecUInt(string hex) { return unchecked((uint)HexToDecLong(hex)); }
        /// <summary>The value of a text typed in hex, whole: taken as an int (an address, a size) or as a long (an 8-byte value).</summary>
        public static HexValue HexToHexInt(string hex) { return new HexValue(HexToDecLong(hex)); }

        /// <summary>A hex text's value as HexToHexInt gives it: its low 32 bits where an int takes it, all of it where a long does.</summary>
        public struct HexValue
        {
            readonly long value;
            public HexValue(long value) { this.value = value; }
            public static implicit operator int(HexValue h) { return unchecked((int)h.value); }
            public static implicit operator long(HexValue h) { return h.value; }
        }

        /// <summary>The value of a text typed in decimal (0 when it is not a number).</summary>
        public static int DecToHexInt(string dec)
        {
            int value;
            return int.TryParse((dec ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>A number as hex digits ("1A"): the callers put "0x" before it, or show it in a column marked hex.</summary>
        public static string DecIntToHex(long value) { return string.Format("{0:X}", value); }
        public static string DecIntToHex(double value) { return DecIntToHex((long)value); }

        /// <summary>Bytes that hold the given number of bits.</summary>
        public static ushort GetByteSize(this int bits) { return (ushort)((bits + 7) / 8); }
    }
}
