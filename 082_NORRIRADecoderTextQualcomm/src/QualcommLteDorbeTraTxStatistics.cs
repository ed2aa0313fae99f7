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
[Message(0xA967)]
[DisplayName("LTE MAC UL Tx Statistics")]
public static class QualcommLteDorbeTraTxStatistics
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDorbeTraTxStatistics message,
        FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            var messageFormatter = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
            if (messageFormatter != null)
            {
                messageFormatter.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.BeginIE(IeQualcommLteMacLogPacket.GetName(message.qualcommLteMacLogPacket), IeQualcommLteMacLogPacket.GetValueText(message.qualcommLteMacLogPacket));
            IeQualcommLteMacLogPacket.FormatIE((NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogPacket)message.qualcommLteMacLogPacket, formatData, context);
            formatData.EndIE();
        }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        var decoded = false;
        var specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDorbeTraTxStatistics;
        if (specificMessage != null)
        {
            FormatMessage(specificMessage, formatData, context);
            decoded = true;
        }
        return decoded;
    }
}
}
