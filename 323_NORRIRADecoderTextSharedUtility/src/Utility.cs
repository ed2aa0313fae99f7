using System;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{
  /// <summary>
  /// Misc. utility methods related to decoding.
  /// </summary>
  public sealed class Utility
  {
    #region Static members.

    /// <summary>
    /// Gets a time-to-live string in the form of 'N days' or 'N days, N hours' or
    /// 'N hour' or 'N hours, N min', etc on the format.
    /// </summary>
    /// <param name="timeToLive"></param>
    /// <returns></returns>
    [System.CLSCompliant(false)]
    public static string GetCALDARIOString(ulong timeToLive)
    {
      StringBuilder builder = new StringBuilder();

      int days = (int)timeToLive / (24 * 3600);
      int hours = (int)(timeToLive % (24 * 3600)) / 3600;
      int mins = (int)((timeToLive % (24 * 3600)) % 3600);

      mins = mins / 60; // Throw away seconds.

      int secs = (int)(timeToLive % (24 * 3600) % 3600) % 60;

      string daysString = null;
      if (days != 0)
        daysString = TextUtility.FormatString("{0} day{1}", days, days == 1 ? string.Empty : "s");
      
      string hoursString = null;
      if (hours > 0)
        hoursString = TextUtility.FormatString("{0} hour{1}", hours, hours == 1 ? string.Empty : "s");

      string minsString = null;
      if (mins > 0)
        minsString = TextUtility.FormatString("{0} min", mins, mins == 1 ? string.Empty : "s");

      string secsString = null;
      if (secs > 0)
        secsString = TextUtility.FormatString("{0} sec{1}", secs, secs == 1 ? string.Empty : "s");

      if (daysString != null)
      {
        builder.Append(daysString);

        if (hoursString != null || minsString != null || secsString != null)
          builder.Append(", ");
      }

      if (hoursString != null)
      {
        builder.Append(hoursString);

        if (minsString != null || secsString != null)
          builder.Append(", ");
      }

      if (minsString != null)
      {
        builder.Append(minsString);

        if (secsString != null)
          builder.Append(", ");
      }

      if (secsString != null)
        builder.Append(secsString);

      return builder.ToString();
    }

    /// <summary>
    /// Formats a DRT UTC timestamp string in my standardized fashion. Don't format
    /// other time stamp strings with this method.
    /// </summary>
    /// <param name="timestamp"></param>
    /// <returns></returns>
    [System.CLSCompliant(false)]
    public static string FormatDRTUtcTimestampString(uint timestamp)
    {
      DateTime timeBase = new DateTime(1970, 1, 1);
      DateTime time = timeBase.AddSeconds(timestamp);

      return time.ToString("yyyy/MM/dd-HH:mm:ss", CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Formats a DRT UTC timestamp string in my standardized fashion. Don't format
    /// other time stamp strings with this method.
    /// </summary>
    /// <param name="timestamp"></param>
    /// <returns></returns>
    [System.CLSCompliant(false)]
    public static string FormatDRTUtcTimestampString(ulong timestamp)
    {
      ulong microSeconds = timestamp % 1000000;
      ulong seconds = timestamp / 1000000;

      DateTime timeBase = new DateTime(1970, 1, 1);
      DateTime time = timeBase.AddSeconds(seconds);
      string timeString = time.ToString("yyyy/MM/dd-HH:mm:ss", CultureInfo.CurrentCulture);

      return TextUtility.FormatString("{0}.{1}", timeString, microSeconds);
    }

    /// <summary>
    /// Converts a GSM RxLev in range 0-63 to dBm in range -111 to -48.
    /// </summary>
    /// <param name="rxlev"></param>
    /// <returns></returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Couldn't get it to work...")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709", Justification = "dBm has a strange casing...")]
    public static int ConvertRxLevTodBm(int rxlev)
    {
      if (rxlev <= int.MinValue + 111)
        return 0;

      return rxlev - 111;
    }


    private Utility()
    {
    }

    /// <summary>
    /// Returns a bitrate string for both UL and DL directions using bitrate range
    /// 0-254, as per TS 29.060
    /// </summary>
    /// <param name="bitrate"></param>
    /// <param name="isUplink"></param>
    /// <returns></returns>
    public static string GetQosBitrateString(int bitrate, bool isUplink)
    {
      if (bitrate == 0)
      {
        if (isUplink)
          return TextUtility.FormatString("Subscribed ({0})", bitrate);

        return TextUtility.FormatString("Reserved ({0})", bitrate);
      }
      else if (bitrate <= 63)
        return TextUtility.FormatString( "{0} kbps ({1})", bitrate, bitrate );
      else if (bitrate <= 127)
        return TextUtility.FormatString( "{0} kbps ({1})", bitrate, 64 + (bitrate - 64) * 8);
      else if (bitrate <= 254)
        return TextUtility.FormatString( "{0} kbps ({1})", bitrate, 576 + (bitrate - 128) * 64);
      else
        return TextUtility.FormatString("{0} kbps (For future use)", bitrate);
    }

    /// <summary>
    /// Returns a bitrate string for both UL and DL directions using bitrate range
    /// 0-255, as per TS 24.008
    /// </summary>
    /// <param name="bitrate"></param>
    /// <param name="isUplink"></param>
    /// <param name="extendedBitrateInIe"></param>
    /// <returns></returns>
    public static string GetQosBitrateString(int bitrate, bool isUplink, bool extendedBitrateInIe)
    {
      if (extendedBitrateInIe)
      {
        if (bitrate == 254)
          return TextUtility.FormatString("72 Mbps ({0})", bitrate);
        else
          return GetQosBitrateString(bitrate, isUplink);
      }
      else
        return GetQosBitrateString(bitrate, isUplink);
    }

    /// <summary>
    /// Returns a bitrate string for both UL and DL directions using bitrate range
    /// 0-255, as per TS 24.008.
    /// </summary>
    /// <param name="replacesFieldName"></param>
    /// <param name="bitrate"></param>
    /// <param name="extendedBitrateInIe"></param>
    /// <returns></returns>
    public static string GetQosBitrateStringExtended(string replacesFieldName, int bitrate,
                                                     bool extendedBitrateInIe)
    {
      if (bitrate == 0)
        return TextUtility.FormatString( "{0} (For future use)", replacesFieldName);
      else if ((bitrate == 250) && extendedBitrateInIe)
        return TextUtility.FormatString( "10.2 Gbps ({0})", bitrate );
      else if(bitrate > 250 || bitrate < 0)
        return TextUtility.FormatString("{0} Gbps", bitrate);
      else if (bitrate >= 186)
        return TextUtility.FormatString( "{0} kbps ({1})",  bitrate, 128 + (bitrate - 186) * 2);
      else if (bitrate >= 75)
        return TextUtility.FormatString("{0} kbps ({1})", bitrate, 16 + (bitrate - 74));
      else
        return TextUtility.FormatString("{0} kbps ({1})", bitrate, 8600 + (bitrate * 100));
    }

    /// <summary>
    /// Returns a bitrate string for both UL and DL directions using bitrate range
    /// 0-255, as per TS 24.008.
    /// </summary>
    /// <param name="replacesFieldName"></param>
    /// <param name="bitrate"></param>
    /// <returns></returns>
    public static string GetQosBitrateStringExtended2(string replacesFieldName, int bitrate)
    {
      if (bitrate == 0)
        return TextUtility.FormatString("{0} (For future use)", replacesFieldName);
      else if (bitrate >= 1 && bitrate <= 61)
        return TextUtility.FormatString("{0} kbps ({1})", bitrate, 256 + (bitrate * 4));
      else if (bitrate >= 62 && bitrate <= 161)
        return TextUtility.FormatString("{0} kbps ({1})", bitrate, 500 + (bitrate - 61) * 10);
      else if(bitrate >= 162 && bitrate <= 246)
        return TextUtility.FormatString( "{0} Mbps ({1})", bitrate, ((1500 + ((bitrate - 161 ) * 100))/1000.0) );
      else
        return TextUtility.FormatString("{0} (Reserved)", bitrate);
    }

    /// <summary>
    /// Converts a rx_agc value to dBm, using the equation rx_agc = ( dBm +
    /// 106 + offset ) * 12 - 512 where offset is the least varying static
    /// offset for devices in the system. This last offset depends on cause.
    /// </summary>
    /// <param name="rxAgc"></param>
    /// <returns></returns>
    public static double ConvertRxAgcToDecibel( short rxAgc )
    {
      return     -106.0 + ( ( rxAgc + 512.0 ) / 12.0 );
    }
    
    public static int ConvertTupSignalStrengthToDecibel( int tupSignalStrength )
    {
      if( tupSignalStrength < -2147483527 )
        throw new ArgumentOutOfRangeException( "tupSignalStrength" );
      
      return tupSignalStrength - 121;
    }

    public static int ConvertBerPercentTimes100ToRxQual(int berPercentTimes100)
    {
      int rxQual = 0;
      if (berPercentTimes100 < 20)
      {
        rxQual = 0;
      }
      else if (berPercentTimes100 < 40)
      {
        rxQual = 1;
      }
      else if (berPercentTimes100 < 80)
      {
        rxQual = 2;
      }
      else if (berPercentTimes100 < 160)
      {
        rxQual = 3;
      }
      else if (berPercentTimes100 < 320)
      {
        rxQual = 4;
      }
      else if (berPercentTimes100 < 640)
      {
        rxQual = 5;
      }
      else if (berPercentTimes100 < 1280)
      {
        rxQual = 6;
      }
      else
      {
        rxQual = 7;
      }

      return rxQual;
    }
  
    public static string FormatInvalidValue(byte value, byte invalidValue, string invalidReplacement)
    {
      if (value == invalidValue)
        return invalidReplacement;

      return value.ToString(CultureInfo.CurrentCulture);
    }

    public static string FormatInvalidValue(sbyte value, sbyte invalidValue, string invalidReplacement)
    {
      if (value == invalidValue)
        return invalidReplacement;

      return value.ToString(CultureInfo.CurrentCulture);
    }

    public static string FormatInvalidValue(ushort value, ushort invalidValue, string invalidReplacement)
    {
      if (value == invalidValue)
        return invalidReplacement;

      return value.ToString(CultureInfo.CurrentCulture);
    }

    public static string FormatInvalidValue(short value, short invalidValue, string invalidReplacement)
    {
      if (value == invalidValue)
        return invalidReplacement;

      return value.ToString(CultureInfo.CurrentCulture);
    }

    public static string FormatInvalidValue(uint value, uint invalidValue, string invalidReplacement)
    {
      if (value == invalidValue)
        return invalidReplacement;

      return value.ToString(CultureInfo.CurrentCulture);
    }

    public static string FormatInvalidInt(int value, int invalidValue, string invalidReplacement)
    {
      if (value == invalidValue)
        return invalidReplacement;

      return value.ToString(CultureInfo.CurrentCulture);
    }

    #endregion
  }
}
