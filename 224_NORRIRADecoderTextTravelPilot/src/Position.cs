namespace NORRIRA.Decoder.Text.TravelPilot
{
  using System.ComponentModel;
  using System.Reflection;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.TravelPilot;
  using NORRIRA.IdentityRepository;


  /// <summary>
  /// Defines the Position message.
  /// </summary>
  [Message(MessageIdentity.TravelPilotPosition)]
  [DisplayName("Position")]
  public static class Position
  {
    /// <summary>
    /// Formats the message Position.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatter">The formatter.</param>
    /// <param name="context">The context.</param>
    public static void FormatMessage(this NORRIRA.Decoder.Messages.TravelPilot.Position message, FormatData formatter, TextDecoderContext context)
    {
      MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("gps_pos", System.Reflection.Assembly.GetExecutingAssembly());
      if (formatMethod != null)
      {
        var arguments = new object[] { message, formatter, context };
        formatMethod.Invoke(null, arguments);
      }

      formatter.AddField(@"Latitude", message.Latitude);
      formatter.AddField(@"Longitude", message.Longitude);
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
      var typedMessage = message as NORRIRA.Decoder.Messages.TravelPilot.Position;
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
