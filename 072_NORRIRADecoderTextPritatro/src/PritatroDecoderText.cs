namespace NORRIRA.Decoder.Text.Pritatro
{
  using System;
  using System.ComponentModel;
  using System.Text;
  using System.Reflection;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

  /// <summary>
  /// PritatroUeInterFrequencyReport display format.
  /// </summary>
  [Message(MessageIdentity.PritatroUeInterfreqReport)]
  [DisplayName("UE Inter-Freq Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroUeInterFrequencyReport
  {
    /// <summary>
    /// Format the message as text.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    static private void FormatMessage (NORRIRA.Decoder.Messages.Pritatro.PritatroUeInterFrequencyReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke((object)null, new object[]{message, formatData, context});
        }

        formatData.AddField("NofInterFreqCells", message.NofInterFreqCells);
        
        const string ARRAY_TAG = "";
        if(message.InterFreqMeasurements != null)
        {
          formatData.BeginArray("InterFreqMeasurements", string.Empty); 
          foreach (var NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement in message.InterFreqMeasurements)
          {

            formatData.BeginArrayItem(ARRAY_TAG);
              formatData.AddField("UARFCN", NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.UARFCN);
              formatData.AddField("ScramblingCode", string.Format("{0} / {1}", NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.ScramblingCode, NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.ScramblingCode / 16));
              formatData.AddField("CpichEc_N0_x4", NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.CpichEc_N0_x4);
              formatData.AddField("CpichRscp", NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.CpichRscp);
              formatData.AddField("UtraCarrierRssi", NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.UtraCarrierRssi);
              formatData.AddField("OFF", NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.OFF);
              formatData.AddField("Tm", NORRIRA_DECODER_PritatroMessages_PritatroUeInterFrequencyReport_InterFreqMeasurementsElement.Tm);
            formatData.EndArrayItem();
          }
          formatData.EndArray(); 
        }

        IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
      }

      return;
    }

    /// <summary>
    /// Format the given message as text.  Selects the correct FormatMessage function.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    /// <returns> true if the format for the given message could be determined and the formatting succeeded. </returns>
    static public bool FormatMessage (NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool result = false;
      NORRIRA.Decoder.Messages.Pritatro.PritatroUeInterFrequencyReport notMessage = message as NORRIRA.Decoder.Messages.Pritatro.PritatroUeInterFrequencyReport;
      if(notMessage != null)
      {
        FormatMessage(notMessage, formatData, context);
        result = true;
      }
      return result;
    }
  } // class PritatroUeInterFrequencyReport

  /// <summary>
  /// PritatroGpsNmeaReport display format.
  /// </summary>
  [Message(MessageIdentity.PritatroGpsNmeaReport)]
  [DisplayName("GPS NMEA Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroGpsNmeaReport
  {
    /// <summary>
    /// Format the message as text.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    static private void FormatMessage (NORRIRA.Decoder.Messages.Pritatro.PritatroGpsNmeaReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke((object)null, new object[]{message, formatData, context});
        }

        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetName(message.NMEAString), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.NMEAString));
        NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.NMEAString, formatData, context);
        formatData.EndIE();
        
        formatData.BeginIE(IeStopSyncPattern.GetName(message.stopSyncPattern), IeStopSyncPattern.GetValueText(message.stopSyncPattern));
        IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
        formatData.EndIE();
      }

      return;
    }

    /// <summary>
    /// Format the given message as text.  Selects the correct FormatMessage function.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    /// <returns> true if the format for the given message could be determined and the formatting succeeded. </returns>
    static public bool FormatMessage (NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool result = false;
      NORRIRA.Decoder.Messages.Pritatro.PritatroGpsNmeaReport notMessage = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGpsNmeaReport;
      if(notMessage != null)
      {
        FormatMessage(notMessage, formatData, context);
        result = true;
      }
      return result;
    }
  } // class PritatroGpsNmeaReport

  /// <summary>
  /// PritatroBufferStatusReport display format.
  /// </summary>
  [Message(MessageIdentity.PritatroBufferStatusRep)]
  [DisplayName("Buffer Status Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroBufferStatusReport
  {
    /// <summary>
    /// Format the message as text.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    static private void FormatMessage (NORRIRA.Decoder.Messages.Pritatro.PritatroBufferStatusReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke((object)null, new object[]{message, formatData, context});
        }

        formatData.AddField("BytesNumber", message.BytesNumber);
        formatData.AddField("BufferSize", message.BufferSize);
        
        IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
      }

      return;
    }

    /// <summary>
    /// Format the given message as text.  Selects the correct FormatMessage function.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    /// <returns> true if the format for the given message could be determined and the formatting succeeded. </returns>
    static public bool FormatMessage (NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool result = false;
      NORRIRA.Decoder.Messages.Pritatro.PritatroBufferStatusReport notMessage = message as NORRIRA.Decoder.Messages.Pritatro.PritatroBufferStatusReport;
      if(notMessage != null)
      {
        FormatMessage(notMessage, formatData, context);
        result = true;
      }
      return result;
    }
  } // class PritatroBufferStatusReport

  /// <summary>
  /// PritatroRlcUserDataControlReport display format.
  /// </summary>
  [Message(MessageIdentity.RlcUserDataControlReport)]
  [DisplayName("RLC User Data Control Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroRlcUserDataControlReport
  {
    /// <summary>
    /// Format the message as text.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    static private void FormatMessage (NORRIRA.Decoder.Messages.Pritatro.PritatroRlcUserDataControlReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke((object)null, new object[]{message, formatData, context});
        }

        formatData.AddField("RlcDirection", string.Format("{0} ({1})", message.RlcDirection, Tables.PritatroMessageReportDirectionTable.Lookup(message.RlcDirection)));
        formatData.AddField("RbIdentity", message.RbIdentity);
        formatData.AddField("PduLength", message.PduLength);
        
        string ARRAY_TAG = string.Empty;
        if(message.RlcControlPdu != null)
        {
          formatData.BeginArray("RlcControlPdu", string.Empty); 
          foreach (var NORRIRA_DECODER_PritatroMessages_PritatroRlcUserDataControlReport_RlcControlPduElement in message.RlcControlPdu)
          {
            byte item = NORRIRA_DECODER_PritatroMessages_PritatroRlcUserDataControlReport_RlcControlPduElement;
            ARRAY_TAG = string.Format("R{0}", item);

            formatData.BeginArrayItem(ARRAY_TAG);
            formatData.EndArrayItem();
          }
          formatData.EndArray(); 
        }

        IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
      }

      return;
    }

    /// <summary>
    /// Format the given message as text.  Selects the correct FormatMessage function.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    /// <returns> true if the format for the given message could be determined and the formatting succeeded. </returns>
    static public bool FormatMessage (NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool result = false;
      NORRIRA.Decoder.Messages.Pritatro.PritatroRlcUserDataControlReport notMessage = message as NORRIRA.Decoder.Messages.Pritatro.PritatroRlcUserDataControlReport;
      if(notMessage != null)
      {
        FormatMessage(notMessage, formatData, context);
        result = true;
      }
      return result;
    }
  } // class PritatroRlcUserDataControlReport

  /// <summary>
  /// PritatroMMMobilityInfoReport display format.
  /// </summary>
  [Message(MessageIdentity.MMMobilityInfoReport)]
  [DisplayName("MM Mobility Information Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroMMMobilityInfoReport
  {
    /// <summary>
    /// Format the message as text.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    static private void FormatMessage (NORRIRA.Decoder.Messages.Pritatro.PritatroMMMobilityInfoReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke((object)null, new object[]{message, formatData, context});
        }

        formatData.AddField("CellId", string.Format("{0} / {1}", message.CellId, message.CellId));
        NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(message.plmn, formatData, context);
        formatData.AddField("LacFlag", string.Format("{0} ({1})", message.LacFlag, Tables.PritatroLacFlagTable.Lookup(message.LacFlag)));
        if(message.OptionalVALID_LAC != null)
        {
          formatData.AddField("LAC", string.Format("{0} / {1}", message.OptionalVALID_LAC.LAC, message.OptionalVALID_LAC.LAC));
        }
        
        IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
      }

      return;
    }

    /// <summary>
    /// Format the given message as text.  Selects the correct FormatMessage function.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    /// <returns> true if the format for the given message could be determined and the formatting succeeded. </returns>
    static public bool FormatMessage (NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool result = false;
      NORRIRA.Decoder.Messages.Pritatro.PritatroMMMobilityInfoReport notMessage = message as NORRIRA.Decoder.Messages.Pritatro.PritatroMMMobilityInfoReport;
      if(notMessage != null)
      {
        FormatMessage(notMessage, formatData, context);
        result = true;
      }
      return result;
    }
  } // class PritatroMMMobilityInfoReport

  /// <summary>
  /// PritatroGsmLlcThroughputStatisticsReport display format.
  /// </summary>
  [Message(MessageIdentity.PritatroGsmLlcThroughputStatisticsReport)]
  [DisplayName("GSM LLC Throughput Statistics Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroGsmLlcThroughputStatisticsReport
  {
    /// <summary>
    /// Format the message as text.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    static private void FormatMessage (NORRIRA.Decoder.Messages.Pritatro.PritatroGsmLlcThroughputStatisticsReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke((object)null, new object[]{message, formatData, context});
        }

        formatData.AddField("NrOfSapi", message.NrOfSapi);
        
        string ARRAY_TAG = string.Empty;
        if(message.SapiData != null)
        {
          formatData.BeginArray("SapiData", string.Empty); 
          foreach (var NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement in message.SapiData)
          {

            formatData.BeginArrayItem(ARRAY_TAG);
              formatData.AddField("SapiId", NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement.SapiId);
              formatData.AddField("Throughput_ul", NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement.Throughput_ul);
              formatData.AddField("FramesTransmitted_ul", NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement.FramesTransmitted_ul);
              formatData.AddField("RepeatedFramesTransmitted_ul", NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement.RepeatedFramesTransmitted_ul);
              formatData.AddField("Throughput_dl", NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement.Throughput_dl);
              formatData.AddField("FramesReceived_dl", NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement.FramesReceived_dl);
              formatData.AddField("RepeatedFramesReceived_dl", NORRIRA_DECODER_PritatroMessages_PritatroGsmLlcThroughputStatisticsReport_SapiDataElement.RepeatedFramesReceived_dl);
            formatData.EndArrayItem();
          }
          formatData.EndArray(); 
        }

        IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
      }

      return;
    }

    /// <summary>
    /// Format the given message as text.  Selects the correct FormatMessage function.
    /// </summary>
    /// <param name="message"> Message to format. </param>
    /// <param name="formatData"> Object for storing formatted data associated with the message. </param>
    /// <param name="context"> The context for decoding formatted as text. </param>
    /// <returns> true if the format for the given message could be determined and the formatting succeeded. </returns>
    static public bool FormatMessage (NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool result = false;
      NORRIRA.Decoder.Messages.Pritatro.PritatroGsmLlcThroughputStatisticsReport notMessage = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmLlcThroughputStatisticsReport;
      if(notMessage != null)
      {
        FormatMessage(notMessage, formatData, context);
        result = true;
      }
      return result;
    }
  } // class PritatroGsmLlcThroughputStatisticsReport
}
