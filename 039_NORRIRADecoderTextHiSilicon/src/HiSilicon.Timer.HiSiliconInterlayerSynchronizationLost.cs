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
    [MessageAttribute(MessageIdentity.HiSiliconInterlayerSynchronizationLost)]
    [DisplayName("Interlayer Synchronization Lost")]
    public static class HiSiliconInterlayerSynchronizationLost
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerSynchronizationLost message, FormatData formatData, TextDecoderContext context)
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerSynchronizationLost messageCasted = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerSynchronizationLost;
            if (messageCasted != null )
            {
                FormatMessage(messageCasted, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
