using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.WiFi;
using NORRIRA.Decoder.Text.WiFi.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.WiFi
{
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// NORRIRA decoder implementation for Message NorriraWiFiStateChangeReport
  /// </summary>
  [MessageAttribute(MessageIdentity.NorriraWiFiStateChangeReport)]
  [DisplayName("NORRIRA WiFi State Change Report")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class NorriraWiFiStateChangeReport
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.WiFi.NorriraWiFiStateChangeReport message, FormatData formatData, TextDecoderContext context)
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
        string str = string.Empty;
        str = string.Format(Decrypt.Decode("\x0079\x000C\x0015\x0003\x000A\x0003\x00C9", 59047), WiFiRadioStateTable.Lookup(message.RadioState));
        formatData.AddField(Decrypt.Decode("\x0072\x0006\x0007\x0001\x0002\x0000\x0004\x0000\x0013\x0018\x0005\x0002\x0055\x0000\x0007\x0009\x00C1", 47489), str);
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
      NORRIRA.Decoder.Messages.WiFi.NorriraWiFiStateChangeReport message1 = message as NORRIRA.Decoder.Messages.WiFi.NorriraWiFiStateChangeReport;
      if (message1 == null)
        return flag;
      FormatMessage(message1, formatData, context);
      flag = true;
      return flag;
    }
  }
}
