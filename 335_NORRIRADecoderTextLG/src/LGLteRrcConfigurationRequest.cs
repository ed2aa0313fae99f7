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
[Message(MessageIdentity.LGLteRrcConfigurationRequest)]
[DisplayName("LTE RRC Configuration Request")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class LGLteRrcConfigurationRequest
{
private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRrcConfigurationRequest message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    if(message.TryDecodeMessage())
    {
        MethodInfo outsideMethod = TextUtility.GetFormatMessageMethod("FormatOutsideDecodedMessage", Assembly.GetExecutingAssembly());
        if(outsideMethod != null)
        {
            outsideMethod.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.BeginIE(IeStoredCellList.GetName(message.StoredCellList), IeStoredCellList.GetValueText(message.StoredCellList));
        IeStoredCellList.FormatIE(message.StoredCellList, formatData, context);
        formatData.EndIE();
    }
    #pragma warning restore 162
}

public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    Boolean decoded = false;
    if(message is NORRIRA.Decoder.Messages.LG.LGLteRrcConfigurationRequest)
    {
        FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteRrcConfigurationRequest)message, formatData, context);
        decoded = true;
    }
    return decoded;
    #pragma warning restore 162
}
}
}
