using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.WiFi;
using NORRIRA.Decoder.Text.WiFi;
using NORRIRA.Decoder.Text.WiFi.Tables;

namespace NORRIRA.Decoder.Text.WiFi
{
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// NORRIRA decoder implementation for Message NorriraWiFiScanResultReport
  /// </summary>
  [MessageAttribute(MessageIdentity.NorriraWiFiScanResultReport)]
  [DisplayName("NORRIRA WiFi Scan Result Report")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NorriraWiFiScanResultReport
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.WiFi.NorriraWiFiScanResultReport message, FormatData formatData, TextDecoderContext context)
    {
      if (!((DecodedMessage) message).TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Decrypt.Decode("\x0025\x0006\x0009\x0007\x001E\x0000\x0015\x0003\x000B\x0003\x001E\x001B\x0008", 35185), Assembly.GetExecutingAssembly());
      if (formatMessageMethod != null)
      {
        formatMessageMethod.Invoke(null, new object[3]
        {
          message,
          formatData,
          context
        });
      }
      string str1 = string.Empty;
      str1 = string.Format(Decrypt.Decode("\x0079\x000C\x0015\x0003\x000A\x0003\x00C9", 59047), WiFiScanStateTable.Lookup(message.ScanState));
      formatData.AddField(Decrypt.Decode("\x0006\x0063\x0062\x005A\x0056\x005D\x0059\x0057\x00F2", 2514), str1);
      if (!message.OptionalCellIndex.HasValue)
        return;
      formatData.AddField(Decrypt.Decode("ΉίΦΦϪ\u0383Τήίβ", 970), (object) message.OptionalCellIndex);
      formatData.BeginIE(Decrypt.Decode("\x0071\x0004\x0003\x0003\x0005\x000A\x0000\x0000\x000B\x0019\x0006\x000F\x0001", 10913), IeUtf8String.GetValueText(message.OptionalSSID));
      IeUtf8String.FormatIE(message.OptionalSSID, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(Decrypt.Decode("\x005A\x0002\x000A\x0001\x001F\x001E\x0007\x000C", 12274), IeMacAddress.GetValueText(message.OptionalBSSID));
      IeMacAddress.FormatIE(message.OptionalBSSID, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(Decrypt.Decode("\x0072\x0006\x0007\x0001\x0004\x000B\x001F\x001F\x0005\x000A\x0002\x0078\x0019\x0006\x000F\x0001", 50138), IeUtf8String.GetValueText(message.OptionalCapabilities));
      IeUtf8String.FormatIE(message.OptionalCapabilities, formatData, context);
      formatData.EndIE();
      formatData.AddField(Decrypt.Decode("\x007A\x0005\x0001\x001C\x000A\x0008\x0002\x000C", 51115), (object) message.OptionalFrequency);
      formatData.AddField(Decrypt.Decode("\x0006\x0005\x001E\x0000\x0054\x001C\x0002\x000C", 25693), (object) message.OptionalRSSI);
    }

    /// <summary>
    /// Format function to format a message in the text log
    /// </summary>
    /// <param name="message">Message to format</param>
    /// <param name="formatData">Formatter</param>
    /// <param name="context">Context instance</param>
    /// <returns>True if the message was decoded, false if not</returns>
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.WiFi.NorriraWiFiScanResultReport message1 = message as NORRIRA.Decoder.Messages.WiFi.NorriraWiFiScanResultReport;
      if (message1 != null)
      {
        FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
