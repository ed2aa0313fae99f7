/*
 * Splits a text message held in Data into an identifier and comma-separated arguments, then
 * converts those byte arrays into time, coordinates, channel codes and enum values. The identifier
 * ends at a space, each argument ends at a comma, and the last item ends at CR LF. One Cursor is
 * shared across the calls: GetIdentifier comes first, then GetNextArgument repeats. Each call
 * moves ArrayIndex past the text it returns and past its delimiter.
 */
namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;
    using System.Text;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Core;

    internal static class MessageParser
    {
        private const byte CommandResponseDelimiter = 0x20;
        private const byte ArgumentDelimiter = 0x2C;
        private static byte[] endOfMessage;

        static MessageParser()
        {
            // This is the two-byte CR LF terminator; a match on it moves the cursor two bytes
            // instead of one.
            endOfMessage = new byte[2];
            endOfMessage[0] = 0x0D;
            endOfMessage[1] = 0x0A;
        }

        /// <summary>
        /// Returns true when a space lies ahead of the cursor. CR LF is checked only when no comma
        /// lies ahead either, so text with a comma but no space gives false.
        /// </summary>
        internal static bool HasIdentifier(this Data data, Cursor cursor)
        {
            var index = data.IndexOf(MessageParser.CommandResponseDelimiter, cursor.ArrayIndex);
            if (index == -1 && !data.HasArgument(cursor))
                index = data.IndexOf(endOfMessage, cursor.ArrayIndex);
            return (index > -1);
        }

        internal static bool HasArgument(this Data data, Cursor cursor)
        {
            var index = data.IndexOf(MessageParser.ArgumentDelimiter, cursor.ArrayIndex);
            return (index > -1);
        }

        /// <summary>
        /// Returns the bytes from the cursor up to the first space, or up to CR LF when there is no
        /// space, and moves past the delimiter. Example: for "AB 1,2" plus CR LF at index 0, the
        /// space is at 2, so "AB" is returned and ArrayIndex becomes 3. With neither delimiter it
        /// returns null and leaves the cursor unchanged.
        /// </summary>
        internal static byte[] GetIdentifier(this Data data, Cursor cursor)
        {
            byte[] argData = null;
            var delta = 1;

            var i = data.IndexOf(MessageParser.CommandResponseDelimiter, cursor.ArrayIndex);
            if (i == -1)
            {
                i = data.IndexOf(endOfMessage, cursor.ArrayIndex);
                delta = 2;
            }

            if (i > -1)
            {
                var length = i - cursor.ArrayIndex;
                argData = data.GetData(cursor.ArrayIndex, length).GetInternalData();
                cursor.ArrayIndex += (length + delta);
            }

            return argData;
        }

        /// <summary>
        /// Uses the same scheme with a comma as the delimiter. Continuing the example from index 3:
        /// the comma at 4 gives "1" and index 5; then with no comma left, CR LF at 6 gives "2" and
        /// index 8.
        /// </summary>
        internal static byte[] GetNextArgument(this Data data, Cursor cursor)
        {
            byte[] argData = null;
            var delta = 1;
            var i = data.IndexOf(MessageParser.ArgumentDelimiter, cursor.ArrayIndex);
            if (i == -1)
            {
                delta = 2;
                i = data.IndexOf(endOfMessage, cursor.ArrayIndex);
            }

            if (i > -1)
            {
                var length = i - cursor.ArrayIndex;
                argData = data.GetData(cursor.ArrayIndex, length).GetInternalData();
                cursor.ArrayIndex += (length + delta);
            }

            return argData;
        }

        internal static UtcTime ToUtcTime(this byte[] argTime)
        {
            String timeString = Encoding.ASCII.GetString(argTime);
            // Only the time of day is read, so "123456:789" becomes 12:34:56.789. ParseExact
            // supplies the current date, and any other shape throws FormatException.
            DateTime dt = DateTime.ParseExact(timeString, "HHmmss:fff", CultureInfo.InvariantCulture);
            return new UtcTime(DateTime.SpecifyKind(dt,DateTimeKind.Utc),TimeZoneInfo.Utc);
        }

        /// <summary>
        /// Expects two digits of degrees, two of minutes, five chars of seconds and then the
        /// hemisphere, so "453012.34N" gives 45, 30, 12.34 and North. Empty or N/A text gives null.
        /// No length check is made here, so shorter text makes Substring throw.
        /// </summary>
        internal static Latitude ToLatitude(this byte[] argLatitude)
        {
            Latitude latitude = null;
            String latString = Encoding.ASCII.GetString(argLatitude);
            if (!(String.IsNullOrEmpty(latString) ||
                  latString.StartsWith("N/A", StringComparison.OrdinalIgnoreCase)))
            {
                var numberFormatLatInfo = new NumberFormatInfo();
                numberFormatLatInfo.NumberDecimalSeparator = ".";
                double degrees = double.Parse(latString.Substring(0, 2), CultureInfo.InvariantCulture);
                double minutes = double.Parse(latString.Substring(2, 2), CultureInfo.InvariantCulture);
                double seconds = double.Parse(latString.Substring(4, 5), NumberStyles.AllowDecimalPoint, numberFormatLatInfo);
                DirectionType direction = GetDirection(latString[9]);
                latitude = new Latitude(GeographicCoordinate.ConvertToDecimalDegree(degrees, minutes, seconds, direction));
            }
                return latitude;
        }

        internal static Longitude ToLongitude(this byte[] argLongitude)
        {
            Longitude longitude = null;
            String longString = Encoding.ASCII.GetString(argLongitude);
            // Longitude must be exactly 11 chars because degrees take three: "0073015.50E" gives
            // 7, 30, 15.50 and East. Any other length gives null.
            if (!(String.IsNullOrEmpty(longString) ||
                  longString.StartsWith("N/A", StringComparison.OrdinalIgnoreCase) ||
                  longString.Length != 11))
            {
                var numberFormatLngInfo = new NumberFormatInfo();
                numberFormatLngInfo.NumberDecimalSeparator = ".";
                double degrees = double.Parse(longString.Substring(0, 3), CultureInfo.InvariantCulture);
                double minutes = double.Parse(longString.Substring(3, 2), CultureInfo.InvariantCulture);
                double seconds = double.Parse(longString.Substring(5, 5), NumberStyles.AllowDecimalPoint, numberFormatLngInfo);
                DirectionType direction = GetDirection(longString[10]);
                longitude = new Longitude(GeographicCoordinate.ConvertToDecimalDegree(degrees, minutes, seconds, direction));
            }

            return longitude;
        }

        /// <summary>
        /// Reads fixed offsets: four hex digits, one digit at 5, three letters at 7 and three
        /// decimal digits at 11; the chars at 4, 6 and 10 are skipped. Example: "01A2 1 CPI 005"
        /// gives 418, 1, Cpich and 5.
        /// </summary>
        internal static void ParseChannelCode(String channelCode, out Int16 scramblingCode, out Int16 primary, out RendalorSlotFormat format, out Int16 code)
        {
            scramblingCode = Int16.Parse(channelCode.Substring(0, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            primary = Int16.Parse(channelCode.Substring(5, 1), CultureInfo.InvariantCulture);
            format = GetFormat(channelCode.Substring(7, 3));
            code = Int16.Parse(channelCode.Substring(11, 3), CultureInfo.InvariantCulture);
        }

        internal static RendalorSlotFormat GetFormat(String format)
        {
            var slotFormat = RendalorSlotFormat.InvalidSlotFormat;

            // The match is case-sensitive, and "CPI" is the only known value.
            switch (format)
            {
                case "CPI":
                    slotFormat = RendalorSlotFormat.Cpich;
                    break;
                default:
                    slotFormat = RendalorSlotFormat.InvalidSlotFormat;
                    break;
            }

            return slotFormat;
        }

        internal static RendalorMeasurementState GetState(Int16 state)
        {
            var measurementState = RendalorMeasurementState.InvalidMeasurementState;

            switch (state)
            {
                case 0:
                    measurementState = RendalorMeasurementState.Off;
                    break;
                case 1:
                    measurementState = RendalorMeasurementState.On;
                    break;
                default:
                    measurementState = RendalorMeasurementState.InvalidMeasurementState;
                    break;
            }

            return measurementState;
        }

        private static DirectionType GetDirection(Char direction)
        {
            var directionType = DirectionType.None;

            // Only uppercase letters match; anything else, including lowercase, gives None.
            switch (direction)
            {
                case 'N':
                    directionType = DirectionType.North;
                    break;
                case 'S':
                    directionType = DirectionType.South;
                    break;
                case 'W':
                    directionType = DirectionType.West;
                    break;
                case 'E':
                    directionType = DirectionType.East;
                    break;
                default:
                    directionType = DirectionType.None;
                    break;
            }

            return directionType;
        }
    }
}
