/*
 * Formats a WCDMA RRC BCCH trace message once TryDecodeMessage succeeds. It runs the Layer3Message
 * formatter, found by reflection in this assembly, on the same message. For transport channel type
 * 0 only, it adds downlink UARFCN, primary scrambling code and a combined transport channel field.
 * The untyped overload checks the type, and CreateFormatMessageHandler wraps it for the framework.
 */
using System.Globalization;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
  public static class TvpWcdmaRrcBcchMessage
  {
    public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpWcdmaRrcBcchMessage message, FormatData formatter, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // If the named type cannot be found, variant is null and only the BCCH-specific fields can
        // appear.
        MethodInfo variant = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
        if (variant != null)
        {
          variant.Invoke(null, new object[] { message, formatter, context });
        }

        // Any transport channel type other than 0 gets the Layer 3 output only, with none of these
        // three fields.
        if (message.TransportChannelType == 0)
        {
          formatter.AddField("UARFCN", message.UarfcnDl);
          formatter.AddField("Primary Scrambling Code", message.PrimaryScramblingCode);
          // The text is the number, " - ", then the table's text for it, for example "0 - "
          // followed by the lookup result. It is formatted with the current culture.
          string transportChannel = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", message.TransportChannelType, NORRIRA.Decoder.Text.BraneNia.Tables.TransportChannelTypeTvpTable.Lookup(message.TransportChannelType));

          formatter.AddField("Transport Channel", transportChannel);
        }
      }
    }

    /// <summary>
    /// Returns true for any TvpWcdmaRrcBcchMessage, whether or not decoding succeeded.
    /// </summary>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
    {
      bool decoded = false;
      var decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpWcdmaRrcBcchMessage;
      if (decodedMessage != null)
      {
        FormatMessage(decodedMessage, formatter, context);
        decoded = true;
      }

      return decoded;
    }

    /// <summary>
    /// Create a <see cref="FormatMessageHandler"/>
    /// </summary>
    /// <returns>The <see cref="FormatMessageHandler"/></returns>
    public static FormatMessageHandler CreateFormatMessageHandler()
    {
      return new FormatMessageHandler(FormatMessage);
    }
  }
}
