using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.LG.Tables;

namespace NORRIRA.Decoder.Text.LG
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("LTE RACH Response Information")]
[Message(MessageIdentity.LGLteRachResponseInformation)]
public static class LGLteRachResponseInformation
{
private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRachResponseInformation message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    if(message.TryDecodeMessage())
    {
        MethodInfo outsideMethod = TextUtility.GetFormatMessageMethod("FormatOutsideDecodedMessage", Assembly.GetExecutingAssembly());
        if(outsideMethod != null)
        {
            outsideMethod.Invoke(null, new object[] { message, formatData, context });
        }

        formatData.AddField("RACH Receive TTI", message.RachReceiveTTI);
        formatData.AddField("RACH Result", message.RachResult);
    formatData.AddField("RACH Preamble Identity", message.RachPreambleIdentity);
    formatData.AddField("Backoff Indicator", message.BackoffIndicator);
    formatData.AddField("Timing Advance", message.TimeAdvance);
    formatData.AddField("TC-RNTI Crnti", message.TemporaryCrnti);
    formatData.AddField("Modulation Coding Scheme", message.ModulationCodingScheme);
    formatData.AddField("TPC", message.TPC);
    formatData.AddField("Hopping Flag", message.HoppingFlag);
    formatData.AddField("Uplink Delay", message.UplinkDelay);
    formatData.AddField("Cqi Request", message.CqiRequest);
    formatData.AddField("Resource Block Assignment", message.ResourceBlockAssignment);
    }
    #pragma warning restore 162
}

public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    Boolean decoded = false;
    if(message is NORRIRA.Decoder.Messages.LG.LGLteRachResponseInformation)
    {
        FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteRachResponseInformation)message, formatData, context);
        decoded = true;
    }
    return decoded;
    #pragma warning restore 162
}
}
}
