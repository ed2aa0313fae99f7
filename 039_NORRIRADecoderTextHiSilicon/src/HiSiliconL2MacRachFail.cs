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
    [Message((MessageIdentity)64177)]
    [DisplayName("L2 MAC RACH Fail")]
    public static class HiSiliconL2MacRachFail
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconL2MacRachFail message, FormatData formatData, TextDecoderContext context)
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
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.HiSiliconL2MacRachFail tempMessage = message as Messages.HiSilicon.HiSiliconL2MacRachFail;
            if (tempMessage != null)
            {
                FormatMessage(tempMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
