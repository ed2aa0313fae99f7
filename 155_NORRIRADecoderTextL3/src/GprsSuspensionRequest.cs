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
[MessageAttribute(MessageIdentity.GPRS_SUSPENSION_REQUEST)]
[DisplayName("GPRS Suspension Request")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Obfuscation(Feature = "renaming", Exclude = true)]
public static class GprsSuspensionRequest
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GprsSuspensionRequest message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            MethodInfo formatRrMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
            if (formatRrMessage != null)
            {
                formatRrMessage.Invoke(null, new object[] { message, formatData, context });
            }

            IeTlli.FormatIE(message.tlli, (FormatData)formatData, (TextDecoderContext)context);
            formatData.BeginIE(IeRoutingAreaIdentification.GetName(message.routingAreaIdentification), IeRoutingAreaIdentification.GetValueText(message.routingAreaIdentification));
            IeRoutingAreaIdentification.FormatIE(message.routingAreaIdentification, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.BeginIE(IeSuspensionCause.GetName(message.suspensionCause), IeSuspensionCause.GetValueText(message.suspensionCause));
            IeSuspensionCause.FormatIE(message.suspensionCause, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            if (message.OptionalserviceSupport != null)
            {
            formatData.BeginIE(IeServiceSupport.GetName(message.OptionalserviceSupport), IeServiceSupport.GetValueText(message.OptionalserviceSupport));
            IeServiceSupport.FormatIE(message.OptionalserviceSupport, (FormatData)formatData, (TextDecoderContext)context);
	     formatData.EndIE();
            }
        }
    }

    [Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.GprsSuspensionRequest;
        if (decodedMessage != null)
        {
            FormatMessage(decodedMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }
}
}
