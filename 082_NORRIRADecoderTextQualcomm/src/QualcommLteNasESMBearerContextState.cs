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
[Message(0xa9e4)]
[DisplayName("LTE NAS ESM Bearer Context State")]
public static class QualcommLteNasEsmBearerContextState
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextState message,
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
            if ((message.OptionalVersion1 != null))
            {
                formatData.AddField("Bearer ID", message.OptionalVersion1.BearerId);
                var bearerStateName =  string.Empty;
                bearerStateName =  string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LteBearerStateTable.Lookup(message.OptionalVersion1.BearerState));
                formatData.AddField("Bearer State", bearerStateName);
                formatData.AddField("Connection ID", message.OptionalVersion1.ConnectionId);
            }
        }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        var decoded = false;
        var specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextState;
        if (specificMessage != null)
        {
            FormatMessage(specificMessage, formatData, context);
            decoded = true;
        }
        return decoded;
    }
}
}
