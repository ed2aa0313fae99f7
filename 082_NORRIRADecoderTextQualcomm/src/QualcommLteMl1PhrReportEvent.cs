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
    [Message(MessageIdentity.OTA_QUALCOMM_LTE_ML1_PHR_REPORT_EVENT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE ML1 Power Headroom Report Event")]
    public static class QualcommLteMl1PhrReportEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PhrReportEvent message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("Power Headroom", message.PowerHeadroom);
                string ConvertedPhrTrigger = string.Empty;
                ConvertedPhrTrigger = string.Format("{0}",(NORRIRA.Decoder.Text.Qualcomm.Tables.PhrTriggerTable.Lookup(message.PhrTrigger)));
                formatData.AddField("PHR Trigger", ConvertedPhrTrigger);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PhrReportEvent messageT = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PhrReportEvent;
            if (messageT != null)
            {
                FormatMessage(messageT, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
