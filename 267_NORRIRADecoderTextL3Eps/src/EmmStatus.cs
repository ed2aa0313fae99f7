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
    [MessageAttribute(MessageIdentity.EMM_STATUS)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EMM Status")]
    public static class EmmStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EmmStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[]{ message, formatData, context});
                }
                formatData.BeginIE(IeEmmCause.GetName(message.EmmCause), IeEmmCause.GetValueText(message.EmmCause));
                IeEmmCause.FormatIE(message.EmmCause, formatData, context);
                formatData.EndIE();
            }
        }

       static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.L3Eps.EmmStatus emmStatus = message as NORRIRA.Decoder.Messages.L3Eps.EmmStatus;
            if (emmStatus != null)
            {
                EmmStatus.FormatMessage(emmStatus, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
