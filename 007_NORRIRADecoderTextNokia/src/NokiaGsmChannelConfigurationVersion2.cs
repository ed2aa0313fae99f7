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
  
  [MessageAttribute(MessageIdentity.NOKIA_GSM_CHANNEL_CONFIGURATION_VERSION2_ID)]
  [DisplayName("GSM Channel Config V2")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NokiaGsmChannelConfigurationVersion2
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfigurationVersion2 message,
                                      FormatData formatData,
                                      TextDecoderContext context) {
      if (message.TryDecodeMessage())
      {
        var formatMessage = TextUtility.GetFormatMessageMethod("FormatCustom@", Assembly.GetExecutingAssembly());
        if (formatMessage != null) {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.BeginIE(IeArfcnLittleEndianBeforeVersion34.GetName(message.RawBCCHArfcn), IeArfcnLittleEndianBeforeVersion34.GetValueText(message.RawBCCHArfcn));
        IeArfcnLittleEndianBeforeVersion34.FormatIE(message.RawBCCHArfcn, formatData, context);
        formatData.EndIE();
        formatData.AddField("BCCHBand", string.Format("{0} ({1})", message.BCCHBand, SharedUtilityTable.GSM_Measurement_BandTable.Lookup(message.BCCHBand)));
        formatData.BeginIE(IeNokiaV3_Bsic.GetName(message.RawBCCHBsic), IeNokiaV3_Bsic.GetValueText(message.RawBCCHBsic));
        IeNokiaV3_Bsic.FormatIE(message.RawBCCHBsic, formatData, context);
        formatData.EndIE();
        formatData.BeginIE(IeArfcnLittleEndianBeforeVersion34.GetName(message.RawTCHArfcn), IeArfcnLittleEndianBeforeVersion34.GetValueText(message.RawTCHArfcn));
        IeArfcnLittleEndianBeforeVersion34.FormatIE(message.RawTCHArfcn, formatData, context);
        formatData.EndIE();
        formatData.AddField("TCHBand", string.Format("{0} ({1})", message.TCHBand, SharedUtilityTable.GSM_Measurement_BandTable.Lookup(message.TCHBand)));
        formatData.BeginIE(IeNokiaV3_Bsic.GetName(message.RawTCHBsic), IeNokiaV3_Bsic.GetValueText(message.RawTCHBsic));
        IeNokiaV3_Bsic.FormatIE(message.RawTCHBsic, formatData, context);
        formatData.EndIE();
        formatData.AddField("Channel_type", string.Format("{0} ({1})", message.Channel_type, SharedUtilityTable.Channel_typeV2Table.Lookup(message.Channel_type)));
        formatData.AddField("Channel_mode", string.Format("{0} ({1})", message.Channel_mode, SharedUtilityTable.ChannelModeTableV2Table.Lookup(message.Channel_mode)));
        formatData.BeginIE("RxTnBitmap", IeTnBitmap.GetValueText(message.RxTnBitmap));
        IeTnBitmap.FormatIE(message.RxTnBitmap, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("TxTnBitmap", IeTnBitmap.GetValueText(message.TxTnBitmap));
        IeTnBitmap.FormatIE(message.TxTnBitmap, formatData, context);
        formatData.EndIE();
      }
    }
    
    public static bool FormatMessage(Message message,
                                     FormatData formatData,
                                     TextDecoderContext context) {
      bool messageFormatted = false;
      var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfigurationVersion2;
      if (typedMessage != null) {
        FormatMessage(typedMessage, formatData, context);
        messageFormatted = true;
      }
      return messageFormatted;
    }
  }
}
