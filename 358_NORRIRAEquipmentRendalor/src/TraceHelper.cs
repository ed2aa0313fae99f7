/*
 * Static helpers that render byte data as hexadecimal text for trace output: the first bytes of a
 * sequence, or the byte positions where a pattern occurs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Rendalor
{
    internal abstract class TraceHelper
    {
        /* Converts data to hex string.
         * Returns head size, if data is long enough.
         * Returns all available otherwise. */
        public static string GetHeadAsHexadecimalString(IEnumerable<byte> data, int headSize)
        {
            // Inits needed fields and properties
            StringBuilder builder = new StringBuilder();
            List<byte> list = new List<byte>();

            // Converts data to hex string
            foreach (byte b in data)
            {
                list.Add(b);

                // Stops enumerating once headSize bytes are held, so a long sequence is not read
                // to its end; a headSize of zero or less still keeps the first byte, and empty
                // data converts an empty list.
                if (list.Count >= headSize)
                {
                    break;
                }
            }

            builder.Append(list.GetHexadecimalString("large", true));

            // Returns
            return builder.ToString();
        }

        public static string GetPatternPositionsFromHexadecimalString(IEnumerable<byte> data, string hexadecimalPatternString)
        {
            // Converts the pattern text to bytes, then searches like GetPatternPositions.
            return GetPatternPositions(data, hexadecimalPatternString.GetByteArrayFromHexadecimalString());
        }

        public static string GetPatternPositions(IEnumerable<byte> data, IEnumerable<byte> bytePattern)
        {
            // Inits needed fields and properties
            string rawData = data.GetHexadecimalString(string.Empty, true);
            string rawPattern = bytePattern.GetHexadecimalString(string.Empty, true);

            // An empty pattern counts as no match, which yields an empty result string.
            int index = rawPattern.Length > 0 ? rawData.IndexOf(rawPattern, 0, StringComparison.Ordinal) : -1;
            bool format = false;

            List<int> indexes = new List<int>();
            StringBuilder builder = new StringBuilder();
            
            // Searches for pattern
            while (index > -1)
            {
                // Matching runs on the hex text and relies on each byte taking two characters, so
                // only even indexes start on a byte boundary. Example: bytes 0A 1B 0A with pattern
                // 0A give text 0A1B0A, matches at 0 and 4, positions 0 and 2; bytes 10 A1 give
                // 10A1, where the match at 1 is odd and skipped.
                if (index % 2 == 0)
                {
                    indexes.Add(index / 2);
                    // Resumes after the whole match, so overlapping occurrences are not reported.
                    index = rawData.IndexOf(rawPattern, index + rawPattern.Length, StringComparison.Ordinal);
                }
                else
                {
                    index = rawData.IndexOf(rawPattern, index + 1, StringComparison.Ordinal);
                }
            }

            // Generate log string
            if (indexes.Count > 0)
            {
                // With no matches the result is empty; otherwise it reads, for example,
                // PatternPositions(decimal): 0, 2.
                builder.Append("PatternPositions(decimal): ");
                
                foreach (int value in indexes)
                {
                    if (format)
                    {
                        builder.Append(", ");
                    }

                    format = true;
                    builder.Append(value);
                }
            }

            // Returns log string with pattern positions
            return builder.ToString();
        }
    }
}
