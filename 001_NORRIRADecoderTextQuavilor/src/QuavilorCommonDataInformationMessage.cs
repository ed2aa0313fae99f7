using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Quavilor.Tables;
using NORRIRA.IdentityRepository;
using System;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
//Methods for <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorCommonDataInformationMessage"/>.
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("Common Data Information")]
[Message(MessageIdentity.QUAVILOR_SEQ_COMMON_DATA_INFO)]
public static class QuavilorCommonDataInformationMessage
{
private static void FormatMessage(Messages.Quavilor.QuavilorCommonDataInformationMessage message, FormatData formatData, TextDecoderContext context)
{
if (message.TryDecodeMessage())
{
MethodInfo method = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());
if (method != null)
{
method.Invoke(null, new object[]{message, formatData, context});
}
formatData.BeginIE(IeTimestamp.GetName(message.timestamp), IeTimestamp.GetValueText(message.timestamp));
IeTimestamp.FormatIE(message.timestamp, formatData, context);
formatData.EndIE();
formatData.AddField("DL Bytes", message.DownlinkBytes);
formatData.AddField("UL Bytes", message.UplinkBytes);
String uplinkBler, uplinkThroughput;
String downlinkThroughput, downlinkBler;
String downlinkFer;
String uplinkFer;
if (message.OptionalBler != null)
{
downlinkThroughput = String.Format("{0:F2} kbps", ((message.DownlinkBytes * 8.0) / (message.OptionalBler.TimeDifference_us / 1000000.0)));
formatData.AddField("DL Throughput", downlinkThroughput);
uplinkThroughput = String.Format("{0:F2} kbps", ((message.UplinkBytes * 8.0) / (message.OptionalBler.TimeDifference_us / 1000000.0)));
formatData.AddField("UL Throughput", uplinkThroughput);
downlinkBler = String.Empty;
if (message.OptionalBler.DownlinkBler_x100 != uint.MaxValue)
{
downlinkBler = String.Format("{0:F2}", (message.OptionalBler.DownlinkBler_x100 / 100.0));
}
else
{
downlinkBler = "N/A";
}
formatData.AddField("DL BLER", downlinkBler);
uplinkBler = String.Empty;
if (message.OptionalBler.UplinkBler_x100 != uint.MaxValue)
{
uplinkBler = String.Format("{0:F2}", (message.OptionalBler.UplinkBler_x100 / 100.0));
}
else
{
uplinkBler = "N/A";
}
formatData.AddField("UL BLER", uplinkBler);
downlinkFer = String.Empty;
if (message.OptionalBler.DownlinkFer_x100 != uint.MaxValue)
{
downlinkFer = String.Format("{0:F2}", (message.OptionalBler.DownlinkFer_x100 / 100.0));
}
else
{
downlinkFer = "N/A";
}
formatData.AddField("DL FER", downlinkFer);
uplinkFer = String.Empty;
if (message.OptionalBler.UplinkFer_x100 != uint.MaxValue)
{
uplinkFer = String.Format("{0:F2}", (message.OptionalBler.UplinkFer_x100 / 100.0));
}
else
{
uplinkFer = "N/A";
}
formatData.AddField("UL FER", uplinkFer);
}
}
}

/// <summary>Formats a message into FormatData for textual presentation in the log viewer.</summary>
/// <remarks>Return true if the message was formatted, false otherwise to prevent the raw bytes of the message being formatted.</remarks>
public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
bool messageFormatted = false;
Messages.Quavilor.QuavilorCommonDataInformationMessage m = message as Messages.Quavilor.QuavilorCommonDataInformationMessage;
if (m != null)
{
FormatMessage(m, formatData, context);
messageFormatted = true;
}
return messageFormatted;
}
}
}
