/*
 * Formats a GSM SACCH trace message in two stages once TryDecodeMessage succeeds. First, it finds
 * the Layer3Message formatter in this assembly by reflection and runs it on the same message. Then
 * it adds at most one header IE: the Layer 2 SACCH header, or the Layer 1 SACCH header. The
 * untyped overload does the type check and is what CreateFormatMessageHandler wraps.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
  public static class TvpGsmRrSacchMessage
  {
    public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpGsmRrSacchMessage message, FormatData formatter, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // The lookup uses a full type name in a string. If that name stops matching, variant is
        // null and the Layer 3 output is skipped without an error.
        MethodInfo variant = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
        if (variant != null)
        {
          // The method is static, so the target is null. The SACCH message itself is passed as the
          // message argument.
          variant.Invoke(null, new object[] { message, formatter, context });
        }

        // Headers are skipped when the IE length is 0, or when it is exactly 23 and SAPI is 3. For
        // example, length 23 with SAPI 0 still shows a header.
        if ((message.Header.ieLength.Length != 0) && !((message.Header.ieLength.Length == 23) && (message.Layer2Header.addressField.SAPI == 3)))
        {
          // A nonzero EA bit selects the Layer 2 header. When EA is 0, the Layer 1 header is shown
          // only if present; otherwise no header IE is added.
          if (message.Layer2Header.addressField.EA != 0)
          {
            formatter.BeginIE(L3.IeLayer2Header_SACCH.GetName(message.Layer2Header));
            L3.IeLayer2Header_SACCH.FormatIE(message.Layer2Header, formatter, context);
            formatter.EndIE();
          }
          else if (message.Layer2Header.layer1Header != null)
          {
            formatter.BeginIE(L3.IeLayer1SacchHeader.GetName(message.Layer2Header.layer1Header));
            L3.IeLayer1SacchHeader.FormatIE(message.Layer2Header.layer1Header, formatter, context);
            formatter.EndIE();
          }
        }
      }
    }

    /// <summary>
    /// Returns true whenever the type matches, even if TryDecodeMessage fails and nothing is
    /// written.
    /// </summary>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
    {
      bool decoded = false;
      var decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpGsmRrSacchMessage;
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
