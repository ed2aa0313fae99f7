using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using identity = NORRIRA.IdentityRepository.MessageIdentity;
using message = NORRIRA.Decoder.Messages.JalmeVik.JalmeVikVoiceMOCallAttempt;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [Message(identity.JalmeVikVoiceMoCallAttempt)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Voice MO Call Attempt Report")]
    public static class JalmeVikVoiceMOCallAttempt
    {
        static void FormatMessage(message message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageCustom = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageCustom != null)
                {
                    formatMessageCustom.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("Slave Telephone Number", IeUtf8String.GetValueText(message.SlaveNumber));
                IeUtf8String.FormatIE(message.SlaveNumber, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool matched = false;
            message messageObject = message as message;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                matched = true;
            }

            return matched;
        }
    }
}
