namespace NORRIRA.Decoder.Text.Nokia {
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.Reflection;
  using System.Xml.Serialization;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using IEnumerable=System.Collections.IEnumerable;
  using NORRIRA.Decoder.Messages.Nokia;
  using SharedUtilityTable=NORRIRA.Decoder.Text.Nokia.Tables;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [MessageAttribute(MessageIdentity.NOKIA_WCDMA_CN_GMMSTATE)]
  [DisplayName("CN GMM State")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NokiaCnGmmState
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnGmmState message,
                                      FormatData formatData,
                                      TextDecoderContext context) {
      if (!message.TryDecodeMessage()) {
        return;
      }
      var formatMessage = TextUtility.GetFormatMessageMethod("FormatCustom@", Assembly.GetExecutingAssembly());
      if (formatMessage != null) {
        formatMessage.Invoke(null, new object[] { message, formatData, context });
      }
      formatData.AddField("GMMState", string.Format("{0} ({1})", message.GMMState, SharedUtilityTable.GMMStateTableTable.Lookup(message.GMMState)));
    }
    
    public static bool FormatMessage(Message message,
                                     FormatData formatData,
                                     TextDecoderContext context) {
      bool messageFormatted = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnGmmState;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        messageFormatted = true;
      }
      return messageFormatted;
    }
  }
}
