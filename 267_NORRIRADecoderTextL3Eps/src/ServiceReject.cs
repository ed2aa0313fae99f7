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
    [MessageAttribute(MessageIdentity.SERVICE_REJECT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Service Reject")]
    public static class ServiceReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.ServiceReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context});
                }
                formatData.BeginIE(IeEmmCause.GetName(message.EmmCause), IeEmmCause.GetValueText(message.EmmCause));
                IeEmmCause.FormatIE(message.EmmCause, formatData, context);
                formatData.EndIE();

                if (message.OptionalT3442Value != null)
                {
                    formatData.BeginIE("T3442 Value", IeGprsTimer.GetValueText(message.OptionalT3442Value));
                    IeGprsTimer.FormatIE(message.OptionalT3442Value, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalT3346Value != null)
                {
                    formatData.BeginIE("T3346 Value", IeGprsTimer2.GetValueText(message.OptionalT3346Value));
                    IeGprsTimer2.FormatIE(message.OptionalT3346Value, formatData, context);
                    formatData.EndIE();
                }
            }
        }

       static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.L3Eps.ServiceReject serviceReject = message as NORRIRA.Decoder.Messages.L3Eps.ServiceReject;
            if (serviceReject != null)
            {
               ServiceReject.FormatMessage(serviceReject, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
