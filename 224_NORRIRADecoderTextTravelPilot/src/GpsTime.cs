namespace NORRIRA.Decoder.Text.TravelPilot
{
  using System;
  using System.ComponentModel;
  using System.Globalization;
  using System.Reflection;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.TravelPilot;
  using NORRIRA.IdentityRepository;


  /// <summary>
  /// Defines the GpsTime message.
  /// </summary>
  [Message(MessageIdentity.TravelPilotGpsTime)]
  [DisplayName("GpsTime")]
  public static class GpsTime
  {
    /// <summary>
    /// Formats the message GpsTime.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatter">The formatter.</param>
    /// <param name="context">The context.</param>
    public static void FormatMessage(this NORRIRA.Decoder.Messages.TravelPilot.GpsTime message, FormatData formatter, TextDecoderContext context)
    {
      MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"gps_time", Assembly.GetExecutingAssembly());

      if (formatMethod != null)
      {
        var arguments = new object[] { message, formatter, context };
        formatMethod.Invoke(null, arguments);
      }

      formatter.AddField(@"DateTime", message.DateTime.ToString(@"yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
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
      var typedMessage = message as NORRIRA.Decoder.Messages.TravelPilot.GpsTime;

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
