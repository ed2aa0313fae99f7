using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.TvpGmmEventReport)]
    [DisplayName("GMM Event Report")]
    public static class TvpGmmEventReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpGmmEventReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo sMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.MessageFormatter", Assembly.GetExecutingAssembly());
                if (sMethod != null)
                {
                    sMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalgmmTimer!=null)
                {
                    formatData.BeginIE(IeTvpGmmTimer.GetName(message.OptionalgmmTimer), IeTvpGmmTimer.GetValueText(message.OptionalgmmTimer));
                    IeTvpGmmTimer.FormatIE(message.OptionalgmmTimer, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalgmmCause != null)
                {
                    formatData.BeginIE(IeTvpGmmCause.GetName(message.OptionalgmmCause), IeTvpGmmCause.GetValueText(message.OptionalgmmCause));
                    IeTvpGmmCause.FormatIE(message.OptionalgmmCause, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageKnown = false;
            Messages.BraneNia.TvpGmmEventReport msg = message as Messages.BraneNia.TvpGmmEventReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                messageKnown = true;
            }
            return messageKnown;
        }
    }
}
