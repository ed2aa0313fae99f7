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
    [MessageAttribute(MessageIdentity.LTE_AUTHENTICATION_REJECT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Authentication Reject")]
    public static class LteAuthenticationReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context});
                }
            }
        }

       static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationReject lteAuthenticationReject = message as NORRIRA.Decoder.Messages.L3Eps.LteAuthenticationReject;
            if (lteAuthenticationReject != null)
            {
                LteAuthenticationReject.FormatMessage(lteAuthenticationReject, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
