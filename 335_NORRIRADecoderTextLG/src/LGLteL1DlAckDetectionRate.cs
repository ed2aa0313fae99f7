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
[DisplayName("LTE L1 DL Ack Detection Rate")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(MessageIdentity.LGLteL1DlAckDetectionRate)]
public static class LGLteL1DlAckDetectionRate
{
private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1DlAckDetectionRate message, FormatData formatData, TextDecoderContext context)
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
        formatData.AddField("ACK Count", message.AckCount);
        formatData.AddField("NACK Count", message.NackCount);
        formatData.AddField("Total Count", message.TotalCount);
    }
    #pragma warning restore 162
}

public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    Boolean decoded = false;
    if(message is NORRIRA.Decoder.Messages.LG.LGLteL1DlAckDetectionRate)
    {
        FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteL1DlAckDetectionRate)message, formatData, context);
        decoded = true;
    }
    return decoded;
    #pragma warning restore 162
}
}
}
