namespace NORRIRA.Decoder.Text.Qualcomm
{
  using System.Diagnostics.CodeAnalysis;
  using System.Reflection;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.DataModel;

  /// <summary>
  /// Defines the message class for the QUALCOMM WCDMA Coarse Step 1 Search Log Packet message.
  /// </summary>
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommStep1Search)]
  [global::System.ComponentModel.DisplayName("Step 1 Search")]
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommStep1Search
  {
    /// <summary>
    /// Method to format text for the QUALCOMM WCDMA Coarse Step 1 Search Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommStep1Search message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(SR.MethodNameToConstructText, Assembly.GetExecutingAssembly());
        if (formatMethod != null)
        {
          formatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        string lpqHpqStringValue = string.Empty;
        if (message.LpqHpq == 0)
        {
          lpqHpqStringValue = SR.LowerQualityPath;
        }
        else if (message.LpqHpq == 1)
        {
          lpqHpqStringValue = SR.HigherQualityPath;
        }
        else
        {
          lpqHpqStringValue = SR.ErrorValueMessageConstants;
        }

        formatData.AddField(SR.FieldNameLpqHpq, lpqHpqStringValue);
        formatData.AddField(SR.FieldNameNcInt, message.NcInt);
        formatData.AddField(SR.FieldNameNcnonInt, message.NoncInt);
        formatData.AddField(SR.FieldNameNumPeak, message.NumPeak);
        string oneElementFields = string.Empty;
        if (message.PeakArray != null)
        {
          formatData.BeginArray(SR.ArrayNamePeakArray, string.Empty);
          foreach (NORRIRA.Decoder.Messages.Qualcomm.IeStep1SearchPeak oneElement in message.PeakArray)
          {
            formatData.BeginArrayItem(oneElementFields);
            oneElement.FormatIE(formatData, context);
            formatData.EndArrayItem();
          }

          formatData.EndArray();
        }
      }
    }

    /// <summary>
    /// Method to format text for the QUALCOMM WCDMA Coarse Step 1 Search Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    /// <returns>True when message is parsed, else false.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool formattedMessage = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommStep1Search qualcommStepOneSearchMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommStep1Search;
      if (qualcommStepOneSearchMessage != null)
      {
        FormatMessage(qualcommStepOneSearchMessage, formatData, context);
        formattedMessage = true;
      }

      return formattedMessage;
    }
  }
}
