using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.WiFi;
using NORRIRA.Decoder.Text.WiFi.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.WiFi
{
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// NORRIRA decoder implementation for Message NorriraWiFiConnectionInfoReport
  /// </summary>
  [MessageAttribute(MessageIdentity.NorriraWiFiConnectionInfoReport)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("NORRIRA WiFi Connection Info Report")]
  public static class NorriraWiFiConnectionInfoReport
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.WiFi.NorriraWiFiConnectionInfoReport message, FormatData formatData, TextDecoderContext context)
    {
      if (((DecodedMessage) message).TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Decrypt.Decode("\x0025\x0006\x0009\x0007\x001E\x0000\x0015\x0003\x000B\x0003\x001E\x001B\x0008", 35185), Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
          formatMessageMethod.Invoke(null, new object[3]
          {
            message,
            formatData,
            context
          });
        formatData.BeginIE(Decrypt.Decode("\x0071\x0004\x0003\x0003\x0005\x000A\x0000\x0000\x000B\x0019\x0006\x000F\x0001", 10913), IeUtf8String.GetValueText(message.SSID));
        IeUtf8String.FormatIE(message.SSID, formatData, context);
        formatData.EndIE();
        formatData.BeginIE(Decrypt.Decode("\x005A\x0002\x000A\x0001\x001F\x001E\x0007\x000C", 12274), IeMacAddress.GetValueText(message.BSSID));
        IeMacAddress.FormatIE(message.BSSID, formatData, context);
        formatData.EndIE();
        string str = string.Empty;
        if (message.NetworkId == -1)
          str = Decrypt.Decode("\x005E\x0009\x001E\x001B", 3211);
        else
          str = string.Format(Decrypt.Decode("\x0079\x000C\x0015\x0003\x000A\x0003\x00C9", 59047), message.NetworkId);
        formatData.AddField(Decrypt.Decode("\x0078\x0000\x0009\x0003\x001C\x001C\x0000\x0008\x001F\x0012\x0000\x000C\x0005\x0002", 5886), str);
        formatData.BeginIE(IeIpAddress.GetName(message.IpAddress), IeIpAddress.GetValueText(message.IpAddress));
        IeIpAddress.FormatIE(message.IpAddress, formatData, context);
        formatData.EndIE();
        formatData.BeginIE(IeMacAddress.GetName(message.MacAddress), IeMacAddress.GetValueText(message.MacAddress));
        IeMacAddress.FormatIE(message.MacAddress, formatData, context);
        formatData.EndIE();
        formatData.AddField(Decrypt.Decode("\x0024\x0004\x0003\x000B\x001D\x000C\x0001\x0008", 24435), string.Format(Decrypt.Decode("\x0078\x0008\x0061", 21485), (double) message.LinkSpeed / 1000.0));
      }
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
      NORRIRA.Decoder.Messages.WiFi.NorriraWiFiConnectionInfoReport message1 = message as NORRIRA.Decoder.Messages.WiFi.NorriraWiFiConnectionInfoReport;
      if (message1 != null)
      {
        FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
