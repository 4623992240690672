/*
 * Converts strings read from the database into typed values. Most methods map null or empty input
 * to a default (0, false, DateTime.MinValue, Guid.Empty) instead of failing. Non-empty text that
 * does not parse still throws the usual FormatException or OverflowException from Convert or the
 * Parse methods.
 */
using System;
using System.Text;

namespace DataTranslationServices
{
    public class DBToVarConverter
    {
        public static string ToString(string value)
        {
            return value;
        }

        public static Int32 ToInt(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            // Convert.ToInt32 parses with the current culture, and text with surrounding spaces
            // may fail where ToInt32 below would trim it.
            return Convert.ToInt32(value);
        }

        public static DateTime ToDateTime(string value)
        {
            if (string.IsNullOrEmpty(value)) return DateTime.MinValue;
            return Convert.ToDateTime(value);
        }

        public static Double ToDouble(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            return Convert.ToDouble(value);
        }

        public static Boolean ToBoolean(string value)
        {
            if (string.IsNullOrEmpty(value)) return false;
            return Convert.ToBoolean(value);
        }

        public static decimal ToDecimal(string value)
        {
            if (string.IsNullOrEmpty(value)) return new decimal(0);
            return Convert.ToDecimal(value);
        }

        public static string ToAnsiString(string value)
        {
            return value;
        }

        public static Byte ToByte(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            // Trims before parsing, so " 12 " gives 12, while values above 255 overflow.
            return byte.Parse(value.Trim());
        }

        public static Guid ToGuid(string value)
        {
            // The literal text NULL is treated as a missing value here as well as null or empty
            // input.
            if (value == "NULL" || value == null || value.Length == 0) return Guid.Empty;
            return new Guid(value);
        }

        public static Int32 ToInt32(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            return int.Parse(value.Trim());
        }

        public static byte[] ToBinary(string p)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            // Unlike the other converters, null input is not defaulted, and Encoding.GetBytes
            // throws ArgumentNullException.
            return encoding.GetBytes(p);
        }

        public static Int16 ToInt16(string value)
        {
            if (string.IsNullOrEmpty(value))
                return 0;
            // No trimming here, unlike ToByte and ToInt32, so padded text is rejected.
            return Int16.Parse(value);
        }

        public static char ToAnsiStringFixedLength(string p)
        {
            if (p == null || p.Length <= 0)
            {
                throw new Exception("String convert to char can't be null");
            }
            // Keeps only the first character, so "AB" becomes 'A'.
            return p[0];
        }

        public static float ToSingle(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            return float.Parse(value);
        }
    }
}
