using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Globalization;
using System.Linq;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// A string which is terminated with one of the specified characters.
    /// </summary>
    public class SpecificCharacterTerminatedString
    {
        /// <summary>
        /// Gets or sets the string property
        /// </summary>
        public string String { get; private set; }

        /// <summary>
        /// Gets or sets the delimiter found
        /// </summary>
        public char? FoundDelimiter { get; private set; }

        /// <summary>
        /// Decodes the IE
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="stopCharacters">The set of characters which, when observed, denote the end of the string.</param>
        public void Decode(DataFrame frame, Cursor cursor, params char[] stopCharacters)
        {
            // Reset first so that a reused instance never reports the delimiter of an earlier
            // decode.
            FoundDelimiter = null;
            byte data = 0;
            bool done = false;
            var bytes = new List<byte>();

            // Continue to process the characters until there is less than one byte left in the buffer.
            while (!done && cursor.BitsLeft >= 8)
            {
                data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // A byte matches only if its value equals a stop character, so stop characters
                // above 0xFF never match. The delimiter is consumed but kept out of String.
                if (stopCharacters.Contains((char)data))
                {
                    // A stop character is found.
                    // Terminate the decode
                    FoundDelimiter = (char)data;
                    done = true;
                }
                else
                {
                    bytes.Add(data);
                }
            }

            // Without a delimiter, the loop stops once fewer than 8 bits remain; FoundDelimiter
            // then stays null and any partial byte is left unread. A leading delimiter, or no
            // whole byte, gives an empty string.
            String = Encoding.ASCII.GetString(bytes.ToArray());
        }

        /// <summary>
        /// Decodes and returns a string
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="stopCharacters">The set of characters which, when observed, denote the end of the string.</param>
        /// <returns>string</returns>
        public string DecodeToString(DataFrame frame, Cursor cursor, params char[] stopCharacters)
        {
            Decode(frame, cursor, stopCharacters);

            // Empty text is reported as null rather than as an empty string.
            return String.IsNullOrEmpty(String) ? null : String;
        }

        /// <summary>
        /// Decodes and returns a datetime
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="format">The date time format (consult MSDN)</param>
        /// <param name="stopCharacters">The stop characters to use</param>
        /// <returns>DateTime?</returns>
        public DateTime? DecodeToDateTime(DataFrame frame, Cursor cursor, string format, params char[] stopCharacters)
        {
            Decode(frame, cursor, stopCharacters);

            // Only empty text yields null. Text that does not match format makes ParseExact throw
            // FormatException.
            return String.IsNullOrEmpty(String) ? null : (DateTime?)DateTime.ParseExact(String, format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Decode the value to a byte
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="stopCharacters">The stop characters to use</param>
        /// <returns>byte?</returns>
        public byte? DecodeToByte(DataFrame frame, Cursor cursor, params char[] stopCharacters)
        {
            Decode(frame, cursor, stopCharacters);

            // NumberStyles.Integer allows surrounding whitespace and a sign. Values outside 0-255,
            // such as "256", throw OverflowException.
            return (String.IsNullOrEmpty(String) == false) ? (byte?)byte.Parse(String, NumberStyles.Integer, CultureInfo.InvariantCulture) : default(byte?);
        }

        /// <summary>
        /// Decodes the value to a float
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="stopCharacters">The stop characters to use</param>
        /// <returns>float?</returns>
        public float? DecodeToFloat(DataFrame frame, Cursor cursor, params char[] stopCharacters)
        {
            Decode(frame, cursor, stopCharacters);

            // NumberStyles.Float with the invariant culture accepts '.' and exponents such as
            // "1.5E3", but not thousands separators.
            float? result = String.IsNullOrEmpty(String) ? default(float?) : (float?)float.Parse(String, NumberStyles.Float, CultureInfo.InvariantCulture);
            return result;
        }

        /// <summary>
        /// Decodes the value to an integer
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="stopCharacters">The stop characters to use</param>
        /// <returns>int?</returns>
        public int? DecodeToInt(DataFrame frame, Cursor cursor, params char[] stopCharacters)
        {
            Decode(frame, cursor, stopCharacters);

            // Text outside the Int32 range throws OverflowException, and non-numeric text throws
            // FormatException.
            return String.IsNullOrEmpty(String) ? default(int?) : (int?)int.Parse(String, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Decodes the value to a short
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="stopCharacters">The stop characters to use</param>
        /// <returns>short?</returns>
        public short? DecodeToShort(DataFrame frame, Cursor cursor, params char[] stopCharacters)
        {
            Decode(frame, cursor, stopCharacters);

            // Values outside -32768 to 32767 throw OverflowException.
            short? result = String.IsNullOrEmpty(String) ? default(short?) : (short?)short.Parse(String, NumberStyles.Integer, CultureInfo.InvariantCulture);
            return result;
        }
    }
}
