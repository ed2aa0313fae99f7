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
[Message(0xe423)]
[DisplayName("LTE ML1 CDRX Events Info")]
public static class QualcommCdrxEventsInfo
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdrxEventsInfo message,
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
            formatData.AddField("Number Records", message.NumberRecords);
            if ((message.Records != null))
            {
                formatData.BeginArray("Records", string.Empty);
                foreach (var recordsElement in message.Records)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("System Frame Number", recordsElement.SystemFrameNumber);
                    formatData.AddField("Sub Frame Number", recordsElement.SubFrameNumber);
                    var cdrxEventName =  string.Empty;
                    cdrxEventName =  string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.CdrxEventTable.Lookup(recordsElement.CdrxEvent));
                    formatData.AddField("CDRX Event", cdrxEventName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        var decoded = false;
        var specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommCdrxEventsInfo;
        if (specificMessage != null)
        {
            FormatMessage(specificMessage, formatData, context);
            decoded = true;
        }
        return decoded;
    }
}
}
