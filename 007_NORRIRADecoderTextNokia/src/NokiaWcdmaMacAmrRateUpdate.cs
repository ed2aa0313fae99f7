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
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.IdentityRepository;
  using IEnumerable=System.Collections.IEnumerable;
  using NORRIRA.Decoder.Messages.Nokia;
  using SharedUtilityTable=NORRIRA.Decoder.Text.Nokia.Tables;
  
  [MessageAttribute(MessageIdentity.NOKIA_WCDMA_MAC_AMR_RATE_UPDATE)]
  [DisplayName("WCDMA MAC AMR Update")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NokiaWcdmaMacAmrRateUpdate
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMacAmrRateUpdate message,
                                      FormatData formatData,
                                      TextDecoderContext context) {
      if (message.TryDecodeMessage()) {
        var formatMessage = TextUtility.GetFormatMessageMethod("FormatCustom@", Assembly.GetExecutingAssembly());
        if (formatMessage != null) {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.AddField("RateChangeCount", message.RateChangeCount);
        
        string arrayItemName = string.Empty;
        if (message.RateChange_ARRAY == null)
          return;
        formatData.BeginArray("RateChange_ARRAY", string.Empty);
        foreach(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement rateChange_ARRAYElement in message.RateChange_ARRAY) {
          formatData.BeginArrayItem(arrayItemName);
          formatData.AddField("Direction", string.Format("{0} ({1})", rateChange_ARRAYElement.Direction, SharedUtilityTable.DirectionTableTable.Lookup(rateChange_ARRAYElement.Direction)));
          formatData.AddField("MacAmrRate", string.Format("{0} ({1})", rateChange_ARRAYElement.MacAmrRate, SharedUtilityTable.MacAmrRateTableTable.Lookup(rateChange_ARRAYElement.MacAmrRate)));
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    
    public static bool FormatMessage(Message message,
                                     FormatData formatData,
                                     TextDecoderContext context) {
      bool messageFormatted = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMacAmrRateUpdate;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        messageFormatted = true;
      }
      return messageFormatted;
    }
  }
}
