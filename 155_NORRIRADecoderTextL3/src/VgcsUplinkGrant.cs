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
[MessageAttribute(MessageIdentity.VGCS_UPLINK_GRANT)]
[DisplayName("VGCS Uplink Grant")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Obfuscation(Feature = "renaming", Exclude = true)]
public static class VgcsUplinkGrant
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.VgcsUplinkGrant message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            MethodInfo formatRrMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
            if (formatRrMessage != null)
            {
                formatRrMessage.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE("Request Refernce", IeRequestReference.GetValueText(message.ReqRef));
            IeRequestReference.FormatIE(message.ReqRef, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
            formatData.BeginIE("Timing Advance", IeTimingAdvance.GetValueText(message.TimingAdv));
            IeTimingAdvance.FormatIE(message.TimingAdv, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
    }

    [Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.VgcsUplinkGrant;
        if (decodedMessage != null)
        {
            FormatMessage(decodedMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }
}
}
