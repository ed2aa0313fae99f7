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
//Methods for <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorCommonBasicInformationMessage"/>.
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(MessageIdentity.QUAVILOR_SEQ_COMMON_BASIC_INFO)]
[DisplayName("Common Basic Information Message")]
public static class QuavilorCommonBasicInformationMessage
{
private static void FormatMessage(Messages.Quavilor.QuavilorCommonBasicInformationMessage message, FormatData formatData, TextDecoderContext context)
{
if (!message.TryDecodeMessage())
{
return;
}
MethodInfo method = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());
if (method != null)
{
method.Invoke(null, new object[]{message, formatData, context});
}
formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
IeTimestamp.FormatIE(message.Timestamp, formatData, context);
formatData.EndIE();
string RAT = String.Empty;
RAT = String.Format("{0}" , NORRIRA.Decoder.Text.Quavilor.Tables.CommonRATTable.Lookup(message.RAT));
formatData.AddField("RAT", RAT);
string modemStatus = String.Empty;
modemStatus = String.Format("{0}" , message.ModemStatus);
formatData.AddField("Modem Status", modemStatus);
string mimoType = String.Empty;
mimoType = String.Format("{0}" , message.MimoType);
formatData.AddField("CL MIMO Type", mimoType);
formatData.AddField("RX Freq", String.Format("{0}MHz" , message.RxFrequency));
formatData.AddField("TX Freq", String.Format("{0}MHz" , message.TxFrequency));
}

/// <summary>Formats a message into FormatData for textual presentation in the log viewer.</summary>
/// <remarks>Return true if the message was formatted, false otherwise to prevent the raw bytes of the message being formatted.</remarks>
public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
bool messageFormatted = false;
Messages.Quavilor.QuavilorCommonBasicInformationMessage m = message as Messages.Quavilor.QuavilorCommonBasicInformationMessage;
if (m != null)
{
FormatMessage(m, formatData, context);
messageFormatted = true;
}
return messageFormatted;
}
}
}
