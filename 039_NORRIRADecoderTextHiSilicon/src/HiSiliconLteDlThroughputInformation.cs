namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using DataModel;
    using Framework.Text;
    using Framework.MessageIdentification;
    using Messages.HiSilicon;
    using IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconLteDlThroughputInformation)]
    [DisplayName("DL Throughput Information")]
    public static class HiSiliconLteDlThroughputInformation
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconLteDlThroughputInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            
            MethodInfo method = TextUtility.GetFormatMessageMethod(GenericMessageIDs.GenericMessage, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }
            IeDlThroughputInformation.FormatIE(message.DlThroughputInformation, formatData, context);
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.HiSiliconLteDlThroughputInformation tempMessage = message as Messages.HiSilicon.HiSiliconLteDlThroughputInformation;
            if (tempMessage != null)
            {
                FormatMessage(tempMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
