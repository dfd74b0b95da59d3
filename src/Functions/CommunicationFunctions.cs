using System;
using System.Text;
using Selreren.Alredor.Enums;

namespace Selreren.Alredor.Functions
{
    /// <summary>
    /// Hex text encodings of the device protocol: numbers as big-endian hex of their bytes (a float as
    /// its IEEE 754 bits), text as the hex of its UTF-8 bytes.
    /// </summary>
    public static class CommunicationFunctions
    {
        /// <summary>
        /// The protocol's type code: the VariableType number as two hex digits.
        /// </summary>
        public static string ToStr(VariableType vType)
        {
            return ((int)vType).ToString("X2");
        }

        public static string NumericToHex(object value, VariableType vType)
        {
            switch (vType)
            {
                case VariableType.UnsignedByte: return Convert.ToByte(value).ToString("X2");
                case VariableType.SigneByte: return ((byte)Convert.ToSByte(value)).ToString("X2");
                case VariableType.UnsignedShort: return Convert.ToUInt16(value).ToString("X4");
                case VariableType.SignedShort: return ((ushort)Convert.ToInt16(value)).ToString("X4");
                case VariableType.UnsignedInteger: return Convert.ToUInt32(value).ToString("X8");
                case VariableType.SignedInteger: return ((uint)Convert.ToInt32(value)).ToString("X8");
                case VariableType.Float: return BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(value)), 0).ToString("X8");
                default: return StringToHex(Convert.ToString(value));
            }
        }

        public static string StringToHex(string text)
        {
            var hex = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(text ?? string.Empty))
                hex.Append(b.ToString("X2"));
            return hex.ToString();
        }

        public static string HexToString(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Returns the value boxed as the type that vType names (byte, ushort, float, ...).
        /// </summary>
        public static object HexToNumeric(string hex, VariableType vType)
        {
            if (vType == VariableType.Text)
                return HexToString(hex);

            uint bits = Convert.ToUInt32(hex, 16);
            switch (vType)
            {
                case VariableType.UnsignedByte: return (byte)bits;
                case VariableType.SigneByte: return (sbyte)(byte)bits;
                case VariableType.UnsignedShort: return (ushort)bits;
                case VariableType.SignedShort: return (short)(ushort)bits;
                case VariableType.SignedInteger: return (int)bits;
                case VariableType.Float: return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
                default: return bits;
            }
        }
    }
}
