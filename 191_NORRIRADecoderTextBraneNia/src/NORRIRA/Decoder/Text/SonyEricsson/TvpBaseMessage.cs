/*
 * Registers a formatter for the BraneNia TvpBaseMessage type under the message identity given in
 * the attribute. Its handler accepts that type and reports it as formatted, but adds no output.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
  [MessageAttribute((MessageIdentity)21759)]
  public static class TvpBaseMessage
  {
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
      "Microsoft.Usage", "CA1801",
      Justification = "Parameters not needed but signature must be this way")]
    public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpBaseMessage message, FormatData formatter,
      TextDecoderContext context)
    {
      //  nothing to format
    }

    /// <summary>
    /// Returns true for any TvpBaseMessage even though nothing is written, so the message counts as
    /// handled. Any other type, or null, fails the cast and returns false.
    /// </summary>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
    {
      bool decoded = false;
      var decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpBaseMessage;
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
      // A new handler delegate is created on every call and nothing is cached, despite the
      // variable's prefix.
      var s_formatMessageHandler = new FormatMessageHandler(FormatMessage);
      return s_formatMessageHandler;
    }

  }
}
