namespace NORRIRA.Decoder.Text.Nokia {
  using System.Text;
  using System.Reflection;
  using System.Xml.Serialization;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Messages.Nokia;
  
  [MessageAttribute(MessageIdentity.NOKIA_WCDMA_RLC_LINK_ERROR)]
  [DisplayName("WCDMA RLC Link Error")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NokiaWcdmaRlcLinkError
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcLinkError message,
                                      FormatData formatData,
                                      TextDecoderContext context) {
      if (!message.TryDecodeMessage()) {
        return;
      }
      var formatMessage = TextUtility.GetFormatMessageMethod("FormatCustom@", Assembly.GetExecutingAssembly());
      if (formatMessage != null)
      {
        formatMessage.Invoke(null, new object[] { message, formatData, context });
      }
      formatData.AddField("radioBearerId", message.radioBearerId);
    }
    
    public static bool FormatMessage(Message message,
                                     FormatData formatData,
                                     TextDecoderContext context) {
      bool messageFormatted = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcLinkError;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        messageFormatted = true;
      }
      return messageFormatted;
    }
  }
}
