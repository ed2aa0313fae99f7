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
using NORRIRA.Decoder.Messages.Quavilor;
using System;

namespace NORRIRA.Decoder.Text.Quavilor
{
//Methods for <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorCommonCellInformationMessage"/>.
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("Common Cell Information Message")]
[Message(MessageIdentity.QUAVILOR_SEQ_COMMON_CELL_INFO)]
public static class QuavilorCommonCellInformationMessage
{
private static void FormatMessage(Messages.Quavilor.QuavilorCommonCellInformationMessage message, FormatData formatData, TextDecoderContext context)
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
if (message.NeighborCells != null)
{
formatData.BeginArray("NCellList_Struct", String.Empty);
foreach (Messages.Quavilor.IeNeighborCellInfo NCellList_Struct in message.NeighborCells)
{
formatData.BeginArrayItem(String.Empty);
formatData.BeginIE(IeNeighborCellInfo.GetName(NCellList_Struct), IeNeighborCellInfo.GetValueText(NCellList_Struct));
IeNeighborCellInfo.FormatIE(NCellList_Struct, formatData, context);
formatData.EndIE();
formatData.EndArrayItem();
}
formatData.EndArray();
}
}

/// <summary>Formats a message into FormatData for textual presentation in the log viewer.</summary>
/// <remarks>Return true if the message was formatted, false otherwise to prevent the raw bytes of the message being formatted.</remarks>
public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
bool messageFormatted = false;
Messages.Quavilor.QuavilorCommonCellInformationMessage m = message as Messages.Quavilor.QuavilorCommonCellInformationMessage;
if (m != null)
{
FormatMessage(m, formatData, context);
messageFormatted = true;
}
return messageFormatted;
}
}
}
