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
  /// Searcher Fingers
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Searcher And Finger Ver2"), NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)27076)]
  public static class QualcommSearcherAndFingerVer2Obsolete
  {
    #region - Log message formatting -

    /// <summary>
    /// Formats the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(messages.QualcommSearcherAndFingerVer2Obsolete message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("contents", Assembly.GetExecutingAssembly());

        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
        else
        {
          IeSearcherAndFinger_Contents.FormatIE(message.contents, formatData, context);
        }
      }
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

      // Try to decode into Messages.Qualcomm. QualcommSearcherAndFingerVer2Obsolete
      messages.QualcommSearcherAndFingerVer2Obsolete qualcommSearcherAndFingerVer2ObsoleteMsg = message as messages.QualcommSearcherAndFingerVer2Obsolete;

      // Did we get a Messages.Qualcomm.QualcommSearcherAndFingerVer2Obsolete back?
      if (qualcommSearcherAndFingerVer2ObsoleteMsg != null)
      {
        // Yes, go and format the message - this will result in smaller methods that handle less complex structures.
        FormatMessage(qualcommSearcherAndFingerVer2ObsoleteMsg, formatData, context);

        // As we have come this far we can safely assume that we are dealing with the correct message type and can set isFormatted to true. 
        isFormatted = true;
      }

      return isFormatted;
    }

    #endregion -----------
  }
}
