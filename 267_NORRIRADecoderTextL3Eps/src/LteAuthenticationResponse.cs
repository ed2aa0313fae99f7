using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>Provides Text Formatting for the LTE Authentication Response message.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Authentication Response")]
    [MessageAttribute(MessageIdentity.LTE_NAS_AUTHENTICATION_RESPONSE)]
    public static class LteAuthenticationResponse
    {
        /// <summary>Formats a Message instance.</summary>
        /// <param name="message">The Message instance to format.</param>
        /// <param name="formatData">A FormatData instance into which messages are formatted.</param>
        /// <param name="context">The decoding context for the messages being formatted.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("LTE NAS Authentication Response", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    {
                        formatMethod.Invoke(null, new object[] { message, formatData, context });
                    }

                }
                // IE LteAuthenticationResponseParameter
                formatData.BeginIE(IeLteAuthenticationResponseParameter.GetName(message.AuthenticationResponseParameter), IeLteAuthenticationResponseParameter.GetValueText(message.AuthenticationResponseParameter));
                IeLteAuthenticationResponseParameter.FormatIE(message.AuthenticationResponseParameter, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>Formats a Message instance.</summary>
        /// <param name="message">The Message instance to format.</param>
        /// <param name="formatData">A FormatData instance into which messages are formatted.</param>
        /// <param name="context">The decoding context for the messages being formatted.</param>
        /// <returns>True if the Message was formatted; False if the Message type is not supported by this formatter.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationResponse instance = message as NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationResponse;
            if (instance != null)
            {
                FormatMessage(instance, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
