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
  /// EV-DO Access Attempt
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Access Attempt"), NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)26988)]
  public static class Qualcomm1xEvdoAccessAttempt
  {
    #region - Log message formatting -

    /// <summary>
    /// Formats the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(messages.Qualcomm1xEvdoAccessAttempt message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("colorlist", Assembly.GetExecutingAssembly());

        //
        // Add fields - Don't show elements
        //
        formatData.AddField("TransactionId", message.TransactionId);
        formatData.AddField("AttemptsCount", message.AttemptsCount);
        formatData.AddField("Duration", message.Duration);
        formatData.AddField("Result", string.Format("0x{0} ({1})", message.Result, Tables.QualcommEvDoAccessAttemptResultTable.Lookup(message.Result)));
        formatData.AddField("FailureCount", message.FailureCount);
        formatData.AddField("SuccessCount", message.SuccessCount);

        formatData.AddField("ProbeNumStep", message.ProbeNumStep);
        formatData.AddField("MaxProbeSequence", message.MaxProbeSequence);
        formatData.AddField("ProbeSequenceCount", message.ProbeSequenceCount);

        formatData.AddField("ColorCode", message.ColorCode);
        formatData.AddField("SectorId", message.SectorId);

        // Optional SUCCESS
        if (message.OptionalSUCCESS != null)
        {
          formatData.AddField("PN", message.OptionalSUCCESS.PN);
        }

        // Optional Probe Count For Each Sequence
        if (message.ProbeCountForEachSequence != null)
        {
          formatData.BeginArray("Probe Count For Each Sequence", string.Empty);

          foreach (byte element in message.ProbeCountForEachSequence)
          {
            string arrayElement = string.Format("ProbeSequence ({0})", element);
            formatData.BeginArrayItem(arrayElement);

            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }

        //
        // Add fields
        //
        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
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

      // Try to decode into Messages.Qualcomm. Qualcomm1xEvdoAccessAttempt
      messages.Qualcomm1xEvdoAccessAttempt qualcomm1xEvdoAccessAttemptMsg = message as messages.Qualcomm1xEvdoAccessAttempt;

      // Did we get a Messages.Qualcomm.Qualcomm1xEvdoAccessAttempt back?
      if (qualcomm1xEvdoAccessAttemptMsg != null)
      {
        // Yes, go and format the message - this will result in smaller methods that handle less complex structures.
        FormatMessage(qualcomm1xEvdoAccessAttemptMsg, formatData, context);

        // As we have come this far we can safely assume that we are dealing with the correct message type and can set isFormatted to true. 
        isFormatted = true;
      }

      return isFormatted;
    }

    #endregion -----------
  }
}
