/*
 * Formats a WCDMA RRC DCCH trace message once TryDecodeMessage succeeds. It first runs the
 * Layer3Message formatter, found by reflection. Then it adds the downlink and the uplink
 * message-content IEs, each only if present, followed by the radio bearer id. Each IE is opened
 * with its name and value text, filled by its own FormatIE, and closed before the next one starts.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
  public static class TvpWcdmaRrcDcchMessage
  {
    public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpWcdmaRrcDcchMessage message, FormatData formatter, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo variant = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
        if (variant != null)
        {
          variant.Invoke(null, new object[] { message, formatter, context });
        }

        // Downlink and uplink content are checked independently, so both, one or neither may
        // appear. When both are present, downlink comes first.
        if (message.Header.OptionaldlMsgContent != null)
        {
          // BeginIE and EndIE must stay paired around FormatIE, or the nesting of later fields in
          // the output shifts.
          formatter.BeginIE(IeTvpRrcDlDcchMsgContent.GetName(message.Header.OptionaldlMsgContent), IeTvpRrcDlDcchMsgContent.GetValueText(message.Header.OptionaldlMsgContent));
          IeTvpRrcDlDcchMsgContent.FormatIE(message.Header.OptionaldlMsgContent, formatter, context);
          formatter.EndIE();
        }

        if (message.Header.OptionalulMsgContent != null)
        {
          formatter.BeginIE(IeTvpRrcUlDcchMsgContent.GetName(message.Header.OptionalulMsgContent), IeTvpRrcUlDcchMsgContent.GetValueText(message.Header.OptionalulMsgContent));
          IeTvpRrcUlDcchMsgContent.FormatIE(message.Header.OptionalulMsgContent, formatter, context);
          formatter.EndIE();
        }

        // The radio bearer id is added for every decoded message, even when neither content IE is
        // present.
        formatter.AddField("Radio Bearer Identifier", message.RbId);
      }
    }

    /// <summary>
    /// Returns true on a type match even when TryDecodeMessage fails and no fields are written.
    /// </summary>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
    {
      bool decoded = false;
      var decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpWcdmaRrcDcchMessage;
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
