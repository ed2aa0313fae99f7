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
[Message(MessageIdentity.LGLteRlcTxDataThroughput)]
[DisplayName("LTE RLC Tx Data Throughput")]
public static class LGLteRlcTxDataThroughput
{
private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRlcTxDataThroughput message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    if(message.TryDecodeMessage())
    {
        MethodInfo outsideMethod = TextUtility.GetFormatMessageMethod("FormatOutsideDecodedMessage", Assembly.GetExecutingAssembly());
        if(outsideMethod != null)
        {
            outsideMethod.Invoke(null, new object[] { message, formatData, context });
        }
        string txThroughputFieldText = string.Empty;
        if(message.TxThroughput != null)
        {
            formatData.BeginArray("TxThroughput", string.Empty);
            foreach (NORRIRA.Decoder.Messages.LG.IeRlcThroughputItem txThroughputItem in message.TxThroughput)
            {
                formatData.BeginArrayItem(txThroughputFieldText);
            formatData.BeginIE(IeRlcThroughputItem.GetName(txThroughputItem), IeRlcThroughputItem.GetValueText(txThroughputItem));
            IeRlcThroughputItem.FormatIE(txThroughputItem, formatData, context);
            formatData.EndIE();
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }
    #pragma warning restore 162
}

public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    Boolean decoded = false;
    if(message is NORRIRA.Decoder.Messages.LG.LGLteRlcTxDataThroughput)
    {
        FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteRlcTxDataThroughput)message, formatData, context);
        decoded = true;
    }
    return decoded;
    #pragma warning restore 162
}
}
}
