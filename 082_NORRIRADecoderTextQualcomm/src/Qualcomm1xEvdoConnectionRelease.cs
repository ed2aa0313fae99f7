namespace NORRIRA.Decoder.Text.Qualcomm
{
  using System.Text;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Reflection;

  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;

  using messages = NORRIRA.Decoder.Messages.Qualcomm;

  /// <summary>
  /// EV-DO Connection Release
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Connection Release"), NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)26993)]
  public static class Qualcomm1xEvdoConnectionRelease
  {
    #region - Log message formatting -

    /// <summary>
    /// Formats the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(messages.Qualcomm1xEvdoConnectionRelease message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("contents", Assembly.GetExecutingAssembly());

        //
        // Add fields - Don't show elements
        //
        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }

        formatData.AddField("Reason", string.Format("0x{0} ({1})", message.Reason, Tables.QualcommEvDoConnectionReleaseReasonTable.Lookup(message.Reason)));
      } // decode message
    }

    #endregion -----------
    #region - IMessageFormatter Method to Structure Data in Track File -

    /// <summary>
    /// Formats the message.
    /// This method is called from the MessageFormatter - after the correct textdecoder has been selected.
    /// It's task is to identity the correct message type and send it to the method responsible for decoding it.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    /// <returns></returns>
    public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool isFormatted = false;

      // Try to decode into Messages.Qualcomm. Qualcomm1xEvdoConnectionRelease
      messages.Qualcomm1xEvdoConnectionRelease qualcomm1xEvdoConnectionReleaseMsg = message as messages.Qualcomm1xEvdoConnectionRelease;

      // Did we get a Messages.Qualcomm.Qualcomm1xEvdoConnectionRelease back?
      if (qualcomm1xEvdoConnectionReleaseMsg != null)
      {
        // Yes, go and format the message - this will result in smaller methods that handle less complex structures.
        FormatMessage(qualcomm1xEvdoConnectionReleaseMsg, formatData, context);

        // As we have come this far we can safely assume that we are dealing with the correct message type and can set isFormatted to true. 
        isFormatted = true;
      }

      return isFormatted;
    }

    #endregion -----------
  }
}
