/*
 * Converts between byte sequences and hexadecimal text with extension methods. Parsing first
 * strips every character that is not a hex digit, then reads the rest two digits per byte.
 * Formatting writes two digits per byte, with a delimiter between bytes but not after the last
 * one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NORRIRA.DataModel
{
    public static class DataTextUtility
    {
        /// <summary>
        /// Example: "0A-ff" is reduced to "0Aff" and gives { 0x0A, 0xFF }. An empty or
        /// all-separator input gives an empty array.
        /// </summary>
        public static byte[] GetByteArrayFromHexadecimalString(this string input)
        {
            if (input == null) throw new ArgumentNullException("input");

            var hexString = RemoveAnyNonHexDigit(input);
            // The check runs after stripping, so "0x1F" becomes "01F" (the 'x' is dropped) and
            // throws here.
            if (hexString.Length%2 != 0)
            {
                throw new ArgumentException("input must be of even length");
            }

            var byteList = new List<byte>();
            for (var index = 0; index < hexString.Length; index += 2)
            {
                var byteString = hexString.Substring(index, 2);
                byteList.Add(byte.Parse(byteString, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            }

            return byteList.ToArray();
        }

        /// <summary>
        /// Example: { 0x0A, 0xFF } gives "0A FF" by default, or "0aff" with an empty delimiter and
        /// lowercase. An empty sequence gives an empty string.
        /// </summary>
        public static string GetHexadecimalString(this IEnumerable<byte> enumerable, string delimiter = " ", bool upperCaselHexadecimalCharacters = true)
        {
            if (enumerable == null) throw new ArgumentNullException("enumerable");
            if (delimiter == null) throw new ArgumentNullException("delimiter");

            string format;
            var isDelimiterNeeded = false;
            if (upperCaselHexadecimalCharacters)
            {
                format = "{0:X2}";
            }
            else
            {
                format = "{0:x2}";
            }

            var stringBuilder = new StringBuilder();
            foreach (var value in enumerable)
            {
                // The flag is set only after the first value, so the delimiter goes between values
                // and never leads or trails.
                if (isDelimiterNeeded)
                {
                    stringBuilder.Append(delimiter);
                }
                stringBuilder.Append(string.Format(CultureInfo.InstalledUICulture, format, value));
                isDelimiterNeeded = true;
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Scans with IndexOfAny, starting each search one past the last match, and keeps only hex
        /// digits in their original order.
        /// </summary>
        private static string RemoveAnyNonHexDigit(string byteString)
        {
            var value = string.Empty;
            var index = -1;
            var isFinished = false;
            while (!isFinished)
            {
                index = byteString.IndexOfAny("0123456789abcdefABCDEF".ToCharArray(), index + 1);
                if (index == -1)
                {
                    isFinished = true;
                    break;
                }
                value += byteString[index];
            }
            return value;
        }
    }
}
