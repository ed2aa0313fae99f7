namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
  using System.Reflection;
  using System.Text;
  using System.ComponentModel;
  using System.CodeDom.Compiler;

  using NORRIRA.Decoder.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Text.L3;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// Contains the specific FormatMessage overload that is used by the CdmaCallOriginationRequest message.
  /// </summary>
  [Message(MessageIdentity.QualcommCdmaCallOriginationRequest)]
  [DisplayName("Call Origination Request (CDMA)")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommCdmaCallOriginationRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaCallOriginationRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Custom", Assembly.GetExecutingAssembly());
      if (messageMethod != null)
      {
        messageMethod.Invoke(null, new object[] { message, formatData, context });
      }
      formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetName(message.dialledNumber), NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(message.dialledNumber));
      NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(message.dialledNumber, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeServiceOptionNumber.GetName(message.so), NORRIRA.Decoder.Text.Qualcomm.IeServiceOptionNumber.GetValueText(message.so));
      NORRIRA.Decoder.Text.Qualcomm.IeServiceOptionNumber.FormatIE(message.so, formatData, context);
      formatData.EndIE();
    }

    /// <summary>
    /// Format for this overload does no more than call the strongly-typed overload - and then return the success value to the caller..
    /// </summary>
    /// <param name="message">C# strongly-typed  message to format.</param>
    /// <param name="formatData">An instance of the FormatData object where the formatted message output is to be stored.</param>
    /// <param name="context">An instance of TextDecoderContext.</param>
    /// <returns>boolean.</returns>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaCallOriginationRequest typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaCallOriginationRequest;
      if (typedMessage != null)
      {
        FormatMessage(typedMessage, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
