using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using LTEMessageDefinition = NORRIRA.Decoder.Text.Qualcomm.QualcommSubsystemPhoneStateRequest;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.SUBSYSTEM_PHONE_STATE_REQUEST)] // 0x6D4F
    [System.ComponentModel.DisplayName("Subsystem Phone State Request")]
    public static class QualcommSubsystemPhoneStateRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSubsystemPhoneStateRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo SpecificFormatMessageMethod = TextUtility.GetFormatMessageMethod("QualcommSubsystemPhoneStateRequest", 
                    Assembly.GetExecutingAssembly());
                if (SpecificFormatMessageMethod != null)
                {
                    SpecificFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormated = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommSubsystemPhoneStateRequest)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommSubsystemPhoneStateRequest)message, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
