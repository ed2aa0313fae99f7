using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [DisplayName("GSM GPRS L3 Message Report")]
    [Message(MessageIdentity.PritatroGsmGprsL3MessageReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGsmGprsL3MessageReport
    {
        static void FormatMessage(Messages.Pritatro.PritatroGsmGprsL3MessageReport message, FormatData formatData, TextDecoderContext context)
        {
            if(!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessagePayload", Assembly.GetExecutingAssembly());

            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Length of Llc-Frame", message.LengthOfLlcFrame);
            IeAbstractLlcMessage.FormatIE(message.msgData,formatData, context);
            IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroGsmGprsL3MessageReport pritatroGsmGprsL3MessageReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmGprsL3MessageReport;
            if (null != pritatroGsmGprsL3MessageReport)
            {
                FormatMessage(pritatroGsmGprsL3MessageReport, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
