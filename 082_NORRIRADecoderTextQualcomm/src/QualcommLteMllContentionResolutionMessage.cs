/// Warning: Generated code - do not modify

using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(0xaa6a)]
[DisplayName("ML1 Contention Resolution Message")]
public static class QualcommLteMllContentionResolutionMessage
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMllContentionResolutionMessage message,
        FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            var messageFormatter = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
            if (messageFormatter != null)
            {
                messageFormatter.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Version", message.Version);
            formatData.AddField("Sfn", message.Sfn);
            formatData.AddField("Subframe Number", message.SubframeNumber);
            var contentionResultName =  string.Empty;
            contentionResultName =  string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ContentionResultBitTable.Lookup(message.ContentionResult));
            formatData.AddField("Contention Result", contentionResultName);
            formatData.AddField("Ack Sfn", message.AckSfn);
            formatData.AddField("Ack Subframe Number", message.AckSubframeNumber);
        }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        var decoded = false;
        var specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMllContentionResolutionMessage;
        if (specificMessage != null)
        {
            FormatMessage(specificMessage, formatData, context);
            decoded = true;
        }
        return decoded;
    }
}
}
