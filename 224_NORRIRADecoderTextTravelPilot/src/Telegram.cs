namespace NORRIRA.Decoder.Text.TravelPilot
{
  using System.Diagnostics.CodeAnalysis;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.TravelPilot;
  using NORRIRA.IdentityRepository;


  /// <summary>
  /// Defines the Telegram message.
  /// </summary>
  [Message(MessageIdentity.TravelPilotTelegram)]
  public static class Telegram
  {
    /// <summary>
    /// Formats the message Telegram.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatter">The formatter.</param>
    /// <param name="context">The context.</param>
    [SuppressMessage(@"Microsoft.Usage", @"CA1801", Justification = @"Parameters not needed but signature must be this way")]
    public static void FormatMessage(this NORRIRA.Decoder.Messages.TravelPilot.Telegram message, FormatData formatter, TextDecoderContext context)
    {
    }


    /// <summary>
    /// Formats the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatter">The formatter.</param>
    /// <param name="context">The context.</param>
    /// <returns>True if the method succeeded.</returns>
    public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
    {
      var formatted = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.TravelPilot.Telegram;

      if (typedMessage != null)
      {
        typedMessage.FormatMessage(formatter, context);
        formatted = true;
      }

      return formatted;
    }


    /// <summary>
    /// Creates the handler for format message.
    /// </summary>
    /// <returns>The created FormatMessageHandler.</returns>
    public static FormatMessageHandler CreateFormatMessageHandler()
    {
      return new FormatMessageHandler(FormatMessage);
    }
  }
}
