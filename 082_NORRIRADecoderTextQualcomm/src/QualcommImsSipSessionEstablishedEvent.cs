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
    [Message(MessageIdentity.OTA_QUALCOMM_IMS_SIP_SESSION_ESTABLISHED_EVENT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("IMS SIP Session Established Event")]
    public static class QualcommImsSipSessionEstablishedEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionEstablishedEvent message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("Sip Call Id", message.SipCallId);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionEstablishedEvent messageT = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionEstablishedEvent;
            if (messageT != null)
            {
                FormatMessage(messageT, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
