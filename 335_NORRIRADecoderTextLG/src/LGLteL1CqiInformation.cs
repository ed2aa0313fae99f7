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
[Message(MessageIdentity.LGLteL1CqiInformation)]
[DisplayName("LTE L1 CQI Information")]
public static class LGLteL1CqiInformation
{
private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1CqiInformation message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    if(message.TryDecodeMessage())
    {
        MethodInfo outsideMethod = TextUtility.GetFormatMessageMethod("FormatOutsideDecodedMessage", Assembly.GetExecutingAssembly());
        if(outsideMethod != null)
        {
            outsideMethod.Invoke(null, new object[] { message, formatData, context });
        }
    formatData.AddField("Validity", message.Validity);
    formatData.AddField("Rank", message.Rank);
        formatData.BeginIE(IeWidebandCqiInformation.GetName(message.WidebandCqiInformation), IeWidebandCqiInformation.GetValueText(message.WidebandCqiInformation));
        IeWidebandCqiInformation.FormatIE(message.WidebandCqiInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE(IeSubbandCqiInformation.GetName(message.SubbandCqiInformation), IeSubbandCqiInformation.GetValueText(message.SubbandCqiInformation));
        IeSubbandCqiInformation.FormatIE(message.SubbandCqiInformation, formatData, context);
        formatData.EndIE();
    }
    #pragma warning restore 162
}

public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    Boolean decoded = false;
    if(message is NORRIRA.Decoder.Messages.LG.LGLteL1CqiInformation)
    {
        FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteL1CqiInformation)message, formatData, context);
        decoded = true;
    }
    return decoded;
    #pragma warning restore 162
}
}
}
