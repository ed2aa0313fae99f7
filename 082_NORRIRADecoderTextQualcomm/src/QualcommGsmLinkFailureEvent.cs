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
    [Message(MessageIdentity.OTA_QUALCOMM_GSM_LINK_FAILURE_EVENT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Link Failure Event")]
    public static class QualcommGsmLinkFailureEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLinkFailureEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Text.Qualcomm.EnumMethods.FORMAT_FORMAT_MESSAGE, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[]{message, formatData, context});
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLinkFailureEvent messageT = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLinkFailureEvent;
            if (messageT != null)
            {
                FormatMessage(messageT, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
