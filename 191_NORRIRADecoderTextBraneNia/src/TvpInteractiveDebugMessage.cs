using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpInteractiveDebugMessage)]
    [DisplayName("Interactive Debug Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpInteractiveDebugMessage
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpInteractiveDebugMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());

                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IePrtMessage.GetName(message.prtMessage),
                                    IePrtMessage.GetValueText(message.prtMessage));
                IePrtMessage.FormatIE(message.prtMessage, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpInteractiveDebugMessage typedMsg = message as Decoder.Messages.BraneNia.TvpInteractiveDebugMessage;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
