namespace NORRIRA.Decoder.Messages.NMEA
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using System.Text;

  using NORRIRA.Core;
  using NORRIRA.Core.Trace;
  using NORRIRA.DataModel;

  /// <summary>Provides conversion methods to convert NMEA data from a data buffer,
  /// stored in a <see cref="NORRIRA.Core.Data"/> element, to common data types.</summary>
  [CLSCompliant(false)]
  public static class ByteConverter
  {
    // Constants to handle NMEA sentence elements format.
    private const byte FieldDelimiter = (byte)0x2C;
    private const byte ChecksumDelimiter = (byte)0x2A;
    private const byte AsciiMinusSign = 0x2D;
    private const byte AsciiPlusSign = 0x2B;
    private const byte AsciiZero = 0x30;
    private const byte AsciiNine = 0x39;
    private const byte AsciiUpperCaseA = 0x41;
    private const byte AsciiUpperCaseF = 0x46;
    private const byte AsciiLowerCaseA = 0x61;
    private const byte AsciiLowerCaseF = 0x66;
    private const byte AsciiDecimalSignValue = 0x2E;

    /// <summary>Increment the reading cursor index until a field delimiter is found.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 26-Jul-2007 Use IndexOf method by byte.<br />
    /// 03-Aug-2007 GetInternalData call removed.
    /// </history>
    /// <returns>True if a field delimiter is found, false otherwise.</returns>
    internal static bool FindFirstField(Data data, Cursor cursor)
    {
      bool result = false;

      int delimiterIndex = NextFieldIndex(data, 0);
      while (-1 != delimiterIndex)
      {
        cursor.ArrayIndex = delimiterIndex;
        result = true;
        break;
      }

      return result;
    }

    /// <summary>Moves the cursor to the next field.</summary>
    /// <remarks>
    /// This method is needed because the cursor must not be moved in some cases.
    /// </remarks>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <history>
    /// 27-Jun-2007 Creation date.
    /// </history>
    /// <returns>True if a field is effectively skipped, false otherwise.</returns>
    internal static bool SkipField(Data data, Cursor cursor)
    {
      return SkipFields(data, cursor, 1);
    }

    /// <summary>Moves the <paramref name="cursor"/> to the start of the
    /// <paramref name="count"/>th field following the current one.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <param name="count">The number of fields to skip.</param>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 26-Jul-2007 Use IndexOf method by byte.
    /// </history>
    /// <returns>True if fields are effectively skipped, false otherwise.</returns>
    internal static bool SkipFields(Data data, Cursor cursor, int count)
    {
      bool result = false;

      int currentIndex = cursor.ArrayIndex;
      while (0 < Delimiter(data, cursor))
      {
        while (0 < count && -1 != currentIndex)
        {
          currentIndex = NextFieldIndex(data, currentIndex + 1);
          count--;
        }

        if (-1 != currentIndex)
        {
          cursor.ArrayIndex = currentIndex;
          result = true;
        }

        break;
      }

      return result;
    }

    /// <summary>Test is cursor is at a field delimiter.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <history>
    /// 29-May-2007 Creation date.
    /// </history>
    /// <returns>True if the cursor is currently at a field delimiter, False otherwise.</returns>
    internal static bool AtDelimiter(Data data, Cursor cursor)
    {
      bool result = false;

      while (cursor.BitsLeft >= 8)
      {
        try
        {
          byte delimiter = Delimiter(data.GetInternalData(), cursor);
          if (FieldDelimiter == delimiter || ChecksumDelimiter == delimiter)
          {
            result = true;
          }
        }
        catch (InvalidOperationException)
        {
        }
        catch (EndOfFrameException)
        {
        }
        break;
      }

      return result;
    }

    /// <summary>Get the current character as a NMEA delimiter.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <history>
    /// 10-Jul-2007 Creation date.
    /// </history>
    /// <returns>The current offset value.</returns>
    /// <exception cref="System.InvalidOperationException">The current offset value is not a NMEA delimiter.</exception>
    internal static byte Delimiter(Data data, Cursor cursor)
    {
      byte result = Delimiter(data.GetInternalData(), cursor);
      if (FieldDelimiter != result && ChecksumDelimiter != result)
      {
        throw new InvalidOperationException(
          string.Format(CultureInfo.InvariantCulture, "Current offset {0} does not correspond to a NMEA delimiter.", cursor.ArrayIndex));
      }

      return result;
    }

    /// <summary>Converts the bytes at the current cursor position to Time in UTC.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>A nullable Time, null if at least one element could not be converted.</returns>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 30-Jul-2007 Refactor because no parsing at all..
    /// </history>
    internal static TimeSpan? ToTime(Data data, Cursor cursor)
    {
      int hour, min, sec;
      hour = min = sec = 0;
      TimeSpan? result = null;

      double? time = ToDouble(data, cursor);
      if (null != time)
      {
        hour = (int)(time.Value / 10000D);
        min = (int)((time.Value - (hour * 10000)) / 100D);
        sec = (int)(time.Value - (hour * 10000) - (min * 100));
        double msec = Math.Round((time.Value - (hour * 10000) - (min * 100) - sec) * 1000D, 0);
        result = new TimeSpan(0, hour, min, sec, (int)msec);
      }

      return result;
    }

    /// <summary>Converts the bytes at the current cursor position to Date in UTC.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>A nullable Date, null if at least one element could not be converted.</returns>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 31-Jul-2007 Always add 2000 to the year.<br />
    /// </history>
    internal static DateTime? ToDate(Data data, Cursor cursor)
    {
      int day, month, year;
      day = month = year = 0;
      DateTime? result = null;

      if (Delimiter(data, cursor) == FieldDelimiter)
      {
        cursor.ArrayIndex++;
        if (false == AtDelimiter(data, cursor))
        {
          day = (data[cursor.ArrayIndex++] - (byte)0x30) * 10;
          day += data[cursor.ArrayIndex++] - (byte)0x30;
          month = (data[cursor.ArrayIndex++] - (byte)0x30) * 10;
          month += data[cursor.ArrayIndex++] - (byte)0x30;
          year = 2000;
          year += (data[cursor.ArrayIndex++] - (byte)0x30) * 10;
          year += data[cursor.ArrayIndex++] - (byte)0x30;

          result = new DateTime(year, month, day);
        }
      }

      return result;
    }

    /// <summary>Converts the bytes at the current cursor position to Byte.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>A nullable Byte, null if at least one element could not be converted.</returns>
    /// <history>Creation date.
    /// 05-Jul-2007 Use Delimiter method.
    /// </history>
    internal static byte? ToByte(Data data, Cursor cursor)
    {
      byte? result = null;

      if (Delimiter(data, cursor) == FieldDelimiter)
      {
        cursor.ArrayIndex++;
        if (false == AtDelimiter(data, cursor))
        {
          result = data[cursor.ArrayIndex];
          cursor.ArrayIndex++;
        }
      }

      return result;
    }

    /// <summary>Converts the bytes at the current cursor position to Int.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>A nullable Int, null if at least one element could not be converted.</returns>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 30-Jul-2007 Remove Int.MaxValue if underflow.
    /// </history>
    internal static int? ToInt32(Data data, Cursor cursor)
    {
      int value, delimiterIndex;
      int? converted = null;

      if (Delimiter(data, cursor) == FieldDelimiter)
      {
        cursor.ArrayIndex++;

        delimiterIndex = cursor.ArrayIndex;
        if (false == AtDelimiter(data, cursor))
        {
          int endIndex = NextFieldIndex(data, delimiterIndex);
          if (-1 != endIndex && endIndex > delimiterIndex)
          {
            string str = Encoding.ASCII.GetString(data.GetInternalData(), delimiterIndex, (endIndex - delimiterIndex));
            if (int.TryParse(str, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
            {
              converted = value;
            }

            cursor.ArrayIndex = endIndex;
          }
        }
      }

      return converted;
    }

    /// <summary>Converts the bytes at the current cursor position to Double.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>A nullable Double, null if at least one element could not be converted.</returns>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 30-Jul-2007 Remove double.EpsilonValue if underflow.
    /// </history>
    internal static double? ToDouble(Data data, Cursor cursor)
    {
      double converted = double.Epsilon + double.MaxValue;
      double? value = null;

      if (Delimiter(data, cursor) == FieldDelimiter)
      {
        cursor.ArrayIndex++;

        int delimiterIndex = cursor.ArrayIndex;
        if (false == AtDelimiter(data, cursor))
        {
          int endPosition = NextFieldIndex(data, delimiterIndex);
          if (-1 != endPosition && endPosition > delimiterIndex)
          {
            string str = Encoding.ASCII.GetString(data.GetInternalData(), delimiterIndex, (endPosition - delimiterIndex));
            if (double.TryParse(
              str,
              NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
              CultureInfo.InvariantCulture,
              out converted))
            {
              value = converted;
            }

            cursor.ArrayIndex = endPosition;
          }
        }
      }

      return value;
    }

    /// <summary>Converts the bytes at the current cursor position to String.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>The String, empty if the element could not be converted.</returns>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 13-Aug-2007 Replaced call to Converter.ToString. The buffer in this implementation is always ASCII.
    /// </history>
    internal static string ToString(Data data, Cursor cursor)
    {
      string value = string.Empty;

      if (Delimiter(data, cursor) == FieldDelimiter)
      {
        cursor.ArrayIndex++;

        int delimiterIndex = cursor.ArrayIndex;
        if (false == AtDelimiter(data, cursor))
        {
          int endPosition = NextFieldIndex(data, delimiterIndex);
          while (-1 != endPosition && endPosition > delimiterIndex)
          {
            value = Encoding.ASCII.GetString(data.GetInternalData(), delimiterIndex, (endPosition - delimiterIndex));
            cursor.ArrayIndex = endPosition;
            break;
          }
        }
      }

      return value;
    }

    /// <summary>Converts the bytes at the current cursor position to Checksum.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>A nullable Checksum, null if at least one element could not be converted.</returns>
    /// <history>
    /// 27-Jun-2007 Creation date.<br />
    /// 02-Jul-2007 Use ExtractHexDigit instead.<br />
    /// 03-Jul-2007 Evaluate checksum relative to the first delimiter (including service checksum delimiter).<br />
    /// 01-Aug-2007 Remove invalid advance to the next field delimiter.<br />
    /// 14-Aug-2007 Add unchecked because value can overflow.<br />
    /// </history>
    internal static byte? ToCheckSum(Data data, Cursor cursor)
    {
      byte? value = null;

      while (AtDelimiter(data, cursor))
      {
        if (ChecksumDelimiter == Delimiter(data, cursor))
        {
          cursor.ArrayIndex++;
          value = unchecked((byte)(ExtractHexDigit(data, cursor) << 4));

          cursor.ArrayIndex++;
          value += unchecked((byte)ExtractHexDigit(data, cursor));
          break;
        }

        int nextFieldIndex = NextFieldIndex(data, cursor.ArrayIndex + 1);
        if (nextFieldIndex > 0)
        {
          cursor.ArrayIndex = nextFieldIndex;
        }

        Tracer.Write(TraceCategory.CheckSum, TraceEventType.Warning, "Corrupted NMEA message, checksum can not be validated.");
      }

      return value;
    }

    /// <summary>Returns the closest position of the next field.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="startIndex">The start position to look for the next field.</param>
    /// <history>
    /// 26-Jul-2007 Creation date.
    /// </history>
    /// <returns>The next field position.</returns>
    private static int NextFieldIndex(Data data, int startIndex)
    {
      int fieldIndex = data.IndexOf(FieldDelimiter, startIndex);
      if (-1 == fieldIndex)
        fieldIndex = data.IndexOf(ChecksumDelimiter, startIndex);
      if (-1 == fieldIndex)
        fieldIndex = data.Count;

      return fieldIndex;
    }

    /// <summary>Return the current provided data offset byte.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <returns>The current offset value.</returns>
    /// <history>
    /// 11-May-2007 Creation date.<br />
    /// 03-Aug-2007 Check added for EnsureBytesLeft error.<br />
    /// </history>
    private static byte Delimiter(byte[] data, Cursor cursor)
    {
      EnsureBytesLeft(data, cursor.ArrayIndex, 1);
      return data[cursor.ArrayIndex];
    }

    /// <summary>Checks if "size" bytes are left from the current offset position.</summary>
    /// <param name="data">The data buffer to check.</param>
    /// <param name="offset">The current offset position.</param>
    /// <param name="size">The expected number of bytes to be found from the current offset position.</param>
    /// <exception cref="NORRIRA.DataModel.EndOfFrameException">Not enough bytes were found up to the end of the frame.</exception>
    /// <history>
    /// 21-Jun-2007 Creation date.
    /// </history>
    private static void EnsureBytesLeft(byte[] data, int offset, int size)
    {
      if (data.Length < (offset + size))
      {
        throw new EndOfFrameException("No enough bytes left in the frame.");
      }
    }

    /// <summary>Extracts a hex digit from the data using the provided offset.</summary>
    /// <param name="data">The frame data.</param>
    /// <param name="cursor">The current reading cursor.</param>
    /// <history>
    /// 02-Jul-2007 Creation date.
    /// </history>
    /// <returns>The hex digit found at the current offset.</returns>
    /// <exception cref="System.InvalidOperationException">The current offset value is not a hex digit.</exception>
    private static int ExtractHexDigit(Data data, Cursor cursor)
    {
      int hexDigit = 0;

      if (AsciiZero <= data[cursor.ArrayIndex] && AsciiNine >= data[cursor.ArrayIndex])
      {
        hexDigit = data[cursor.ArrayIndex] - AsciiZero;
      }
      else if (AsciiUpperCaseA <= data[cursor.ArrayIndex] && AsciiUpperCaseF >= data[cursor.ArrayIndex])
      {
        hexDigit = data[cursor.ArrayIndex] - AsciiUpperCaseA + 10; // 55
      }
      else if (AsciiLowerCaseA <= data[cursor.ArrayIndex] && AsciiLowerCaseF >= data[cursor.ArrayIndex])
      {
        hexDigit = data[cursor.ArrayIndex] - AsciiLowerCaseA + 10; // 87
      }
      else
      {
        throw new InvalidOperationException(
          string.Format(CultureInfo.InvariantCulture, "Data at index {0} is not a hex diit.", cursor.ArrayIndex));
      }

      return hexDigit;
    }
  }
}
