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
[MessageAttribute(MessageIdentity.INTERSYSTEM_TO_UMTR_HANDOVER_COMMAND)]
[DisplayName("Inter-System To UTRAN Handover Command")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Obfuscation(Feature = "renaming", Exclude = true)]
public static class IntersystemToUtranHandoverCommand
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.IntersystemToUtranHandoverCommand message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            MethodInfo formatRrMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
            if (formatRrMessage != null)
            {
                formatRrMessage.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE("HandoverToUtran", IeHandoverToUtranCommand.GetValueText(message.HandoverToUtran));
            IeHandoverToUtranCommand.FormatIE(message.HandoverToUtran, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            if (message.OptionalIEI != null)
            {
                formatData.AddField("IEI", message.OptionalIEI);
                formatData.BeginIE(IeCnToMsTransparentInformation.GetName(message.OptionalCnToMsTransparentInformation), IeCnToMsTransparentInformation.GetValueText(message.OptionalCnToMsTransparentInformation));
                IeCnToMsTransparentInformation.FormatIE(message.OptionalCnToMsTransparentInformation, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }
        }
    }

    [Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.IntersystemToUtranHandoverCommand;
        if (decodedMessage != null)
        {
            FormatMessage(decodedMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }
}
}
