using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(MessageIdentity.OTA_QUALCOMM_LTE_MAC_TIMER_EVENT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE MAC Timer Event")]
    public static class QualcommLteMacTimerEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacTimerEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Text.Qualcomm.EnumMethods.FORMAT_FORMAT_MESSAGE, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[]{message, formatData, context});
                }
                else
                {
                }
                formatData.AddField("Timer", message.Timer);
                string ConvertedTimerStateEnum = string.Empty;
                ConvertedTimerStateEnum = string.Format("{0}",(NORRIRA.Decoder.Text.Qualcomm.Tables.TimerStateEnumTable.Lookup(message.TimerStateEnum)));
                formatData.AddField("Timer State", ConvertedTimerStateEnum);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacTimerEvent messageT = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacTimerEvent;
            if (messageT != null)
            {
                FormatMessage(messageT, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
