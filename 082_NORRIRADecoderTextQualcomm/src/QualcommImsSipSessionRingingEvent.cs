using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Message #20017 - IMS SIP Session Ringing Event.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("IMS SIP Session Ringing Event")]
    [MessageAttribute(MessageIdentity.QualcommImsSipSessionRingingEvent)]
    public static class QualcommImsSipSessionRingingEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionRingingEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            var formatMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 25396), Assembly.GetExecutingAssembly());
            if (formatMethod != null)
            {
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField(gnga8s.qfuvok("", 20888), message.SipCallId);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionRingingEvent;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
