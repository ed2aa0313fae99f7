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
[MessageAttribute(MessageIdentity.IMMEDIATE_ASSIGNMENT_REJECT)]
[DisplayName("Immediate Assignment Reject")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Obfuscation(Feature = "renaming", Exclude = true)]
public static class ImmediateAssignmentReject
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ImmediateAssignmentReject message, FormatData formatData, TextDecoderContext context)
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
            formatData.BeginIE(IeRequestReference.GetName(message.ReqRef1), IeRequestReference.GetValueText(message.ReqRef1));
            IeRequestReference.FormatIE(message.ReqRef1, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.AddField("Wait1", message.Wait1);
            formatData.BeginIE(IeRequestReference.GetName(message.ReqRef2), IeRequestReference.GetValueText(message.ReqRef2));
            IeRequestReference.FormatIE(message.ReqRef2, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.AddField("Wait2", message.Wait2);
            formatData.BeginIE(IeRequestReference.GetName(message.ReqRef3), IeRequestReference.GetValueText(message.ReqRef3));
            IeRequestReference.FormatIE(message.ReqRef3, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.AddField("Wait3", message.Wait3);
            formatData.BeginIE(IeRequestReference.GetName(message.ReqRef4), IeRequestReference.GetValueText(message.ReqRef4));
            IeRequestReference.FormatIE(message.ReqRef4, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.AddField("Wait4", message.Wait4);
            formatData.BeginIE("RestOctets", IeIAR_RestOctets.GetValueText(message.RestOctets));
            IeIAR_RestOctets.FormatIE(message.RestOctets, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
    }

    [Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.ImmediateAssignmentReject;
        if (decodedMessage != null)
        {
            FormatMessage(decodedMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }
}
}
