namespace NORRIRA.Decoder.Text.Qualcomm
{
  using System;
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
  /// EV-DO Enhanced Multiflow RLP Forward Statistics
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Enhanced Multiflow RLP Forward Statistics"), NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)27532)]
  public static class Qualcomm1xEvdoEnhMRlpFwdStatistics
  {
    #region - Log message formatting -

    /// <summary>
    /// Formats the message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="formatData">The format data.</param>
    /// <param name="context">The context.</param>
    private static void FormatMessage(messages.Qualcomm1xEvdoEnhMRlpFwdStatistics message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("ResetTime", Assembly.GetExecutingAssembly());

        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }

        //
        // Add fields
        //
        formatData.AddField("Version", message.Version);
        formatData.AddField("LinkFlowId", message.LinkFlowId);
        formatData.AddField("RouteNumber", message.RouteNumber);
        formatData.AddField("FlowProtocol", message.FlowProtocol);
        formatData.AddField("RouteProtocol", message.RouteProtocol);
        formatData.AddField("PacketStream", message.PacketStream);
        formatData.AddField("SegmentSequencing", message.SegmentSequencing);

        formatData.BeginIE(IeQualcommTimestamp.GetName(message.ResetTime), IeQualcommTimestamp.GetValueText(message.ResetTime));
        IeQualcommTimestamp.FormatIE(message.ResetTime, formatData, context);
        formatData.EndIE();

        formatData.AddField("ATNakBytesRequested", message.ATNakBytesRequested);
        formatData.AddField("ATNakWindowsRequested", message.ATNakWindowsRequested);

        formatData.AddField("RxReTransmitBytes", message.RxReTransmitBytes);
        formatData.AddField("RxReTransmitFrames", message.RxReTransmitFrames);

        formatData.AddField("RxNewDataBytes", message.RxNewDataBytes);
        formatData.AddField("RxNewDataFrames", message.RxNewDataFrames);

        formatData.AddField("RxTotalBytes", message.RxTotalBytes);
        formatData.AddField("RxTotalFrames", message.RxTotalFrames);

        formatData.AddField("RxFirstDataUnit", message.RxFirstDataUnit);
        formatData.AddField("RxLastDataUnit", message.RxLastDataUnit);

        formatData.AddField("Aborts", message.Aborts);

        formatData.AddField("Resets", message.Resets);

        formatData.AddField("ATResetRequestCount", message.ATResetRequestCount);

        formatData.AddField("ANResetAckCount", message.ANResetAckCount);
        formatData.AddField("ANResetRequestCount", message.ANResetRequestCount);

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

      // Try to decode into Messages.Qualcomm. Qualcomm1xEvdoEnhMRlpFwdStatistics
      messages.Qualcomm1xEvdoEnhMRlpFwdStatistics qualcomm1xEvdoEnhMRlpFwdStatisticsMsg = message as messages.Qualcomm1xEvdoEnhMRlpFwdStatistics;

      // Did we get a Messages.Qualcomm.Qualcomm1xEvdoEnhMRlpFwdStatistics back?
      if (qualcomm1xEvdoEnhMRlpFwdStatisticsMsg != null)
      {
        // Yes, go and format the message - this will result in smaller methods that handle less complex structures.
        FormatMessage(qualcomm1xEvdoEnhMRlpFwdStatisticsMsg, formatData, context);

        // As we have come this far we can safely assume that we are dealing with the correct message type and can set isFormatted to true. 
        isFormatted = true;
      }

      return isFormatted;
    }

    #endregion -----------
  }
}
