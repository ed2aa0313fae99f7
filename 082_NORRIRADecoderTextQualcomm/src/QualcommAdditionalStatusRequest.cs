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
  /// Defines the message class for the QUALCOMM Additional Status Request Log Packet message.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommAdditionalStatusRequest)]
  [global::System.ComponentModel.DisplayName("Additional Status Request")]
  public static class QualcommAdditionalStatusRequest
  {
    /// <summary>
    /// Method to format text for the QUALCOMM Additional Status Request Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommAdditionalStatusRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(SR.MethodNameToConstructText, Assembly.GetExecutingAssembly());
        if (formatMethod != null)
        {
          formatMethod.Invoke(null, new object[] { message, formatData, context });
        }
      }
    }

    /// <summary>
    /// Method to format text for the QUALCOMM Additional Status Request Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    /// <returns>True when message is parsed, else false.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool formattedMessage = false;

      NORRIRA.Decoder.Messages.Qualcomm.QualcommAdditionalStatusRequest qualcommAdditionalStatusRequestMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommAdditionalStatusRequest;
      if (qualcommAdditionalStatusRequestMessage != null)
      {
        FormatMessage(qualcommAdditionalStatusRequestMessage, formatData, context);
        formattedMessage = true;
      }

      return formattedMessage;
    }
  }
}
