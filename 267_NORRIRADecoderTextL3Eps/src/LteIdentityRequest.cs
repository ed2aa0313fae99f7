using System;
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
    [MessageAttribute(MessageIdentity.LTE_IDENTITY_REQUEST)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Identity Request")]
    public static class LteIdentityRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.LteIdentityRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[]{ message, formatData, context});
                }
                formatData.BeginIE("Identity Type", IeIdentityType2.GetValueText(message.IdentityType));
                IeIdentityType2.FormatIE(message.IdentityType, formatData, context);
                formatData.EndIE();
            }
        }

       static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.L3Eps.LteIdentityRequest lteIdentityRequest = message as NORRIRA.Decoder.Messages.L3Eps.LteIdentityRequest;
            if (lteIdentityRequest != null)
            {
                LteIdentityRequest.FormatMessage(lteIdentityRequest, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
