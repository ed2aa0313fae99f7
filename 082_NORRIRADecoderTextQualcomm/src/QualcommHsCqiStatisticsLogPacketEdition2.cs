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
  /// Defines the message class for the HS CQI Statistics Log Packet message.
  /// </summary>
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsCqiStatisticsLogPacketEdition2)]
  [global::System.ComponentModel.DisplayName("HS CQI Statistics Log Packet Edition 2")]
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommHsCqiStatisticsLogPacketEdition2
  {
    /// <summary>
    /// Method to format text for the HS CQI Statistics Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsCqiStatisticsLogPacketEdition2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(SR.MethodNameToConstructText, Assembly.GetExecutingAssembly());
        if (formatMethod != null)
        {
          formatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        formatData.AddField(SR.FieldNameVersion, message.Version);
        if (message.OptionalVersion1 != null)
        {
          IeCqiStatisticsContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);
        }

        if (message.OptionalVersion2 != null)
        {
          IeCqiStatisticsContentsVersion2.FormatIE(message.OptionalVersion2, formatData, context);
        }
      }
    }

    /// <summary>
    /// Method to format text for the HS CQI Statistics Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    /// <returns>True when message is parsed, else false.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool formattedMessage = false;

      NORRIRA.Decoder.Messages.Qualcomm.QualcommHsCqiStatisticsLogPacketEdition2 qualcommHsCqiStatisticsLogPacketEdition2Message = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsCqiStatisticsLogPacketEdition2;
      if (qualcommHsCqiStatisticsLogPacketEdition2Message != null)
      {
        FormatMessage(qualcommHsCqiStatisticsLogPacketEdition2Message, formatData, context);
        formattedMessage = true;
      }

      return formattedMessage;
    }
  }
}
