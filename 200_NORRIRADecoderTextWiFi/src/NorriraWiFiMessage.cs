/*
 * Gives the WiFi start class its format entry points: the Message overload casts to the WiFi
 * message type, calls the typed overload, which writes nothing, and returns whether the cast
 * worked. CreateFormatMessageHandler wraps a FormatMessage overload in a FormatMessageHandler
 * delegate. CODE_ANALYSIS must be defined for the SuppressMessage attribute below to be kept.
 */
#define CODE_ANALYSIS
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.WiFi
{
  using System.Diagnostics.CodeAnalysis;
  using NORRIRA.Decoder.Messages.WiFi;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// NORRIRA decoder implementation for Message NorriraWiFiMessage
  /// </summary>
  [MessageAttribute(MessageIdentity.NorriraWiFiMessage)]
  public static class NorriraWiFiMessage
  {
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not used right now, but signature must be this way")]
    public static void FormatMessage(this NORRIRA.Decoder.Messages.WiFi.NorriraWiFiMessage message, FormatData formatter, TextDecoderContext context)
    {
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
    {
      bool flag = false;
      // The as cast yields null both for a null message and for any other message type, so both
      // return false.
      NORRIRA.Decoder.Messages.WiFi.NorriraWiFiMessage message1 = message as NORRIRA.Decoder.Messages.WiFi.NorriraWiFiMessage;
      if (message1 == null)
        return flag;
      // True is returned even though the typed overload adds no fields to the formatter.
      FormatMessage(message1, formatter, context);
      flag = true;
      return flag;
    }

    /// <summary>
    /// Creates the format message handler.
    /// </summary>
    /// <returns>Format message handler</returns>
    public static FormatMessageHandler CreateFormatMessageHandler()
    {
      FormatMessageHandler messageHandler = new FormatMessageHandler(NorriraWiFiMessage.FormatMessage);
      return messageHandler;
    }
  }
}
