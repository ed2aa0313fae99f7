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
[Message(0xA9B1)]
[DisplayName("PDCP UL Data PDU")]
public static class QualcommLtePdcpUlDataPdu
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlDataPdu message,
        FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            var messageFormatter = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
            if (messageFormatter != null)
            {
                messageFormatter.Invoke(null, new object[] { message, formatData, context });
            }
            IeLtePdcpLogPacketStructure.FormatIE(message.Contents, formatData, context);
        }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        var decoded = false;
        var specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlDataPdu;
        if (specificMessage != null)
        {
            FormatMessage(specificMessage, formatData, context);
            decoded = true;
        }
        return decoded;
    }
}
}
