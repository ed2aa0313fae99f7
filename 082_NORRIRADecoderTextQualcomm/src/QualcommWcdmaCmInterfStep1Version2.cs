namespace NORRIRA.Decoder.Text.Qualcomm
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Reflection;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.DataModel;

  /// <summary>
  /// Defines the message class for the QUALCOMM WCDMA CM Interfrequency Step 1 Search Version 2 Log Packet message.
  /// </summary>
  [global::System.ComponentModel.DisplayName("WCDMA CM Interf Step1 Version 2")]
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommWcdmaCmInterfStep1Version2)]
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommWcdmaCmInterfStep1Version2
  {
    /// <summary>
    /// Method to format text for the QUALCOMM WCDMA CM Interfrequency Step 1 Search Version 2 Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCmInterfStep1Version2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(SR.MethodNameToConstructText, Assembly.GetExecutingAssembly());
        if (formatMethod != null)
        {
          formatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        formatData.BeginIE(message.ueState.GetName(), message.ueState.GetValueText());
        message.ueState.FormatIE(formatData, context);
        formatData.EndIE();
        if (message.OptionalWcdmaIdle_or_CellFach != null)
        {
          formatData.AddField(SR.FieldNameStartSearchWcdmaCfn, message.OptionalWcdmaIdle_or_CellFach.START_SRCH_WCDMA_CFN);
          formatData.AddField(SR.FieldNameEndSearchWcdmaCfn, message.OptionalWcdmaIdle_or_CellFach.END_SRCH_WCDMA_CFN);
        }

        if (message.OptionalWcdmaDedicated != null)
        {
          formatData.AddField(SR.FieldNameGapCfn, message.OptionalWcdmaDedicated.GAP_CFN);
          formatData.AddField(SR.FieldNameSearchStage, message.OptionalWcdmaDedicated.SEARCH_STAGE);
        }
        formatData.AddField(SR.FieldNameCarChannelNumber, message.CAR_CHANNEL_NUMBER);
        formatData.AddField(SR.FieldNameNonCoherentIntegration, message.NON_COH_INT_LENGTH);
        formatData.AddField(SR.FieldNameTotalNonCoherentIntegrations, message.TOTAL_NON_COH_INT_DONE);
        formatData.AddField(SR.FieldNameNumberOfPeaks, message.NUM_PEAK);
        string onePeakFields = string.Empty;
        if (message.peaks != null)
        {
          formatData.BeginArray(SR.ArrayNamePeaks, string.Empty);
          foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCmInterfStep1Version2.peaksElement onePeak in message.peaks)
          {
            formatData.BeginArrayItem(onePeakFields);
            formatData.AddField(SR.FieldNamePscPosition, onePeak.PSC_POS);
            formatData.AddField(SR.FieldNameSearchEnergy, onePeak.SRCH_ENR);
            formatData.EndArrayItem();
          }

          formatData.EndArray();
        }
      }
    }

    /// <summary>
    /// Method to format text for the QUALCOMM WCDMA CM Interfrequency Step 1 Search Version 2 Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    /// <returns>True when message is parsed, else false.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool formattedMessage = false;

      NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCmInterfStep1Version2 qualcommWcdmaCmInterfStep1Version2Message = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCmInterfStep1Version2;
      if (qualcommWcdmaCmInterfStep1Version2Message != null)
      {
        FormatMessage(qualcommWcdmaCmInterfStep1Version2Message, formatData, context);
        formattedMessage = true;
      }

      return formattedMessage;
    }
  }
}
