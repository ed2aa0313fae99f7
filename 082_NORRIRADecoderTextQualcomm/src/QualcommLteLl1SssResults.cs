/// Warning: Generated code - do not modify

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
[Message(0xaa15)]
[DisplayName("LL1 SSS Results")]
public static class QualcommLteLl1SssResults
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SssResults message,
        FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            var messageFormatter = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
            if (messageFormatter != null)
            {
                messageFormatter.Invoke(null, new object[] { message, formatData, context });
            }
            if ((message.OptionalAggregated != null))
            {
                formatData.AddField("Num Samples", message.OptionalAggregated.NumSamples);
                if ((message.OptionalAggregated.Samples != null))
                {
                    formatData.BeginArray("Samples", string.Empty);
                    foreach (var iEQualcommLteLlSssResultSample in message.OptionalAggregated.Samples)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeQualcommLteLlSssResultSample.GetName(iEQualcommLteLlSssResultSample), IeQualcommLteLlSssResultSample.GetValueText(iEQualcommLteLlSssResultSample));
                        IeQualcommLteLlSssResultSample.FormatIE((NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample)iEQualcommLteLlSssResultSample, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if ((message.OptionalNonAggregated != null))
            {
                formatData.BeginIE(IeQualcommLteLlSssResultSample.GetName(message.OptionalNonAggregated.SingleSample), IeQualcommLteLlSssResultSample.GetValueText(message.OptionalNonAggregated.SingleSample));
                IeQualcommLteLlSssResultSample.FormatIE((NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample)message.OptionalNonAggregated.SingleSample, formatData, context);
                formatData.EndIE();
            }
        }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        var decoded = false;
        var specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SssResults;
        if (specificMessage != null)
        {
            FormatMessage(specificMessage, formatData, context);
            decoded = true;
        }
        return decoded;
    }
}
}
