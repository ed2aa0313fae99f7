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
[DisplayName("LTE UE Disconnect Control Indication 2")]
[Message(MessageIdentity.LGLteDisconnectControlIndication2)]
public static class LGLteDisconnectControlIndication2
{
private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteDisconnectControlIndication2 message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    if(message.TryDecodeMessage())
    {
        MethodInfo outsideMethod = TextUtility.GetFormatMessageMethod("FormatOutsideDecodedMessage", Assembly.GetExecutingAssembly());
        if(outsideMethod != null)
        {
            outsideMethod.Invoke(null, new object[] { message, formatData, context });
        }
        string attachEnableText = string.Empty;
        attachEnableText = string.Format("{0}", message.AttachEnable);
        formatData.AddField("AttachEnable", attachEnableText);
    }
    #pragma warning restore 162
}

public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    Boolean decoded = false;
    if(message is NORRIRA.Decoder.Messages.LG.LGLteDisconnectControlIndication2)
    {
        FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteDisconnectControlIndication2)message, formatData, context);
        decoded = true;
    }
    return decoded;
    #pragma warning restore 162
}
}
}
