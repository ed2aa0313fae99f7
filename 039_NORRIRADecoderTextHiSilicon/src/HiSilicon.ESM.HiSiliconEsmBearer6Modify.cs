using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.HiSilicon;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconEsmBearer6Modify)]
    [DisplayName("ESM Bearer 6 Modify")]
    public static class HiSiliconEsmBearer6Modify
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer6Modify message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatSubversionMI = TextUtility.GetFormatMessageMethod("SubVersionFormatting", Assembly.GetExecutingAssembly());
                if ((formatSubversionMI != null) ) {
                    formatSubversionMI.Invoke(null, new object[]{message, formatData, context});
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer6Modify messageCasted = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer6Modify;
            if (messageCasted != null)
            {
                FormatMessage(messageCasted, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
