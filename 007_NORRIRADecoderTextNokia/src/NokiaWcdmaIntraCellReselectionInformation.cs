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
  
  [MessageAttribute(MessageIdentity.NOKIA_WCDMA_INTRA_CELL_RESELECTION_INFORMATION)]
  [DisplayName("WCDMA Intra Cell Reselection Information")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NokiaWcdmaIntraCellReselectionInformation
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaIntraCellReselectionInformation message,
                                      FormatData formatData,
                                      TextDecoderContext context) {
      if (!message.TryDecodeMessage()) {
        return;
      }
      var formatMessage = TextUtility.GetFormatMessageMethod("FormatCustom@", Assembly.GetExecutingAssembly());
      if (formatMessage != null) {
        formatMessage.Invoke(null, new object[] { message, formatData, context });
      }
      formatData.AddField("MeasurementQuality", string.Format("{0} ({1})", message.MeasurementQuality, SharedUtilityTable.NokiaMeasurementQualityTable.Lookup(message.MeasurementQuality)));
      formatData.AddField("sIntraSearch", string.Format("{0} dB", SharedUtility.Utility.FormatInvalidValue(message.sIntraSearch, (sbyte)127, "")));
      formatData.AddField("qHyst1", message.qHyst1);
      formatData.AddField("qHyst2", string.Format("{0} dB", SharedUtility.Utility.FormatInvalidValue(message.qHyst2, (byte)127, "")));
      formatData.AddField("DlUarfcn", message.DlUarfcn);
      string arrayItemName = string.Empty;
      if (message.IntraCellReselectionInformation == null)
        return;
      formatData.BeginArray("IntraCellReselectionInformation", string.Empty);
      foreach(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement intraCellReselectionInformationElement in message.IntraCellReselectionInformation) {
        formatData.BeginArrayItem(arrayItemName);
        formatData.AddField("PrimaryScramblingCode", intraCellReselectionInformationElement.PrimaryScramblingCode);
        formatData.AddField("qQualMin", string.Format("{0} dB", SharedUtility.Utility.FormatInvalidValue(intraCellReselectionInformationElement.qQualMin, (sbyte)127, "")));
        formatData.AddField("qRxLevMin", string.Format("{0} dB", SharedUtility.Utility.FormatInvalidValue(intraCellReselectionInformationElement.qRxLevMin, (sbyte)127, "")));
        formatData.AddField("qOffset1", intraCellReselectionInformationElement.qOffset1);
        formatData.AddField("qOffset2", string.Format("{0} dB", SharedUtility.Utility.FormatInvalidValue(intraCellReselectionInformationElement.qOffset2, (sbyte)127, "")));
        formatData.AddField("maxAllowedUlTxPower", string.Format("{0} dBm", SharedUtility.Utility.FormatInvalidValue(intraCellReselectionInformationElement.maxAllowedUlTxPower, (sbyte)127, "")));
        formatData.EndArrayItem();
      }
      formatData.EndArray();
    }
    
    public static bool FormatMessage(Message message,
                                     FormatData formatData,
                                     TextDecoderContext context) {
      bool messageFormatted = false;
      var wcdmaMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaIntraCellReselectionInformation;
      if (wcdmaMessage != null) {
        FormatMessage(wcdmaMessage, formatData, context);
        messageFormatted = true;
      }
      return messageFormatted;
    }
  }
}
