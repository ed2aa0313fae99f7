namespace NORRIRA.Decoder.Text.TravelPilot
{
  using System.ComponentModel;
  using System.Reflection;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.TravelPilot;
  using NORRIRA.IdentityRepository;


  /// <summary>
  /// Defines the HeadingSpeed message.
  /// </summary>
  [Message(MessageIdentity.TravelPilotHeadingSpeed)]
  [DisplayName("HeadingSpeed")]
  public static class HeadingSpeed
  {
    /// <summary>
    /// Formats the message HeadingSpeed.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatter">The formatter.</param>
    /// <param name="context">The context.</param>
    public static void FormatMessage(this NORRIRA.Decoder.Messages.TravelPilot.HeadingSpeed message, FormatData formatter, TextDecoderContext context)
    {
      MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"gps_time", Assembly.GetExecutingAssembly());
      if (formatMethod != null)
      {
        var arguments = new object[] { message, formatter, context };
        formatMethod.Invoke(null, arguments);
      }

      formatter.AddField(@"Speed", message.Speed.ToString(Unit.KilometersPerHour));
      formatter.AddField(@"Heading", message.Heading);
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
      var typedMessage = message as NORRIRA.Decoder.Messages.TravelPilot.HeadingSpeed;

      if (typedMessage == null) return formatted;
      typedMessage.FormatMessage(formatter, context);
      formatted = true;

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
