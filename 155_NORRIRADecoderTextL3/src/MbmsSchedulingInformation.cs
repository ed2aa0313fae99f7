using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(MessageIdentity.MbmsSchedulingInformation)]
    [DisplayName("MBMS Scheduling Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class MbmsSchedulingInformation
    {
        private static void FormatMessage(Messages.L3.MbmsSchedulingInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcMschMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("serviceSchedulingInfoList", IeMBMS_ServiceSchedulingInfoList_r6.GetValueText(message.serviceSchedulingInfoList));
                IeMBMS_ServiceSchedulingInfoList_r6.FormatIE(message.serviceSchedulingInfoList, formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.L3.MbmsSchedulingInformation msg = message as Messages.L3.MbmsSchedulingInformation;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
