using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace NORRIRA.Decoder.Text.L3
{
[MessageAttribute(MessageIdentity.IMMEDIATE_PACKET_ASSIGNMENT)]
[DisplayName("Immediate Packet Assignment")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Obfuscation(Feature = "renaming", Exclude = true)]
public static class ImmediatePacketAssignment
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ImmediatePacketAssignment message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            MethodInfo formatRrMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
            if (formatRrMessage != null)
            {
                formatRrMessage.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE(IeFeatureIndicator.GetName(message.FeatureIndicator), IeFeatureIndicator.GetValueText(message.FeatureIndicator));
            IeFeatureIndicator.FormatIE(message.FeatureIndicator, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.BeginIE(IeRR_PageMode.GetName(message.PageMode), IeRR_PageMode.GetValueText(message.PageMode));
            IeRR_PageMode.FormatIE(message.PageMode, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.BeginIE("RestOctets", IeImmediatePacketAssignmentRestOctets.GetValueText(message.RestOctets));
            IeImmediatePacketAssignmentRestOctets.FormatIE(message.RestOctets, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
    }

    [Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.ImmediatePacketAssignment;
        if (decodedMessage != null)
        {
            FormatMessage(decodedMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }
}
}
