using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [MessageAttribute(MessageIdentity.LTE_AUTHENTICATION_REQUEST)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Authentication Request")]
    public static class LteAuthenticationRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[]{ message, formatData, context});
                }
                formatData.BeginIE("NAS Key Set Identifier ASME", IeNasKeySetIdentifier.GetValueText(message.NasKeySetIdentifierAsme));
                IeNasKeySetIdentifier.FormatIE(message.NasKeySetIdentifierAsme, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeAuthenticationParameterRAND.GetName(message.AuthenticationParameterRand), IeAuthenticationParameterRAND.GetValueText(message.AuthenticationParameterRand));
                IeAuthenticationParameterRAND.FormatIE(message.AuthenticationParameterRand, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeAuthenticationParameterAUTN.GetName(message.AuthenticationParameterAutn), IeAuthenticationParameterAUTN.GetValueText(message.AuthenticationParameterAutn));
                IeAuthenticationParameterAUTN.FormatIE(message.AuthenticationParameterAutn, formatData, context);
                formatData.EndIE();
            }
        }

       static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationRequest lteAuthenticationRequest = message as NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationRequest;
            if (lteAuthenticationRequest != null)
            {
                LteAuthenticationRequest.FormatMessage(lteAuthenticationRequest, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
