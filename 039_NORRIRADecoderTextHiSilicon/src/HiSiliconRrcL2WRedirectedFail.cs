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
    [Message((MessageIdentity)64037)]
    [DisplayName("RRC LTE To UTRA Redirected Fail")]
    public static class HiSiliconRrcL2WRedirectedFail
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconRrcL2WRedirectedFail message, FormatData formatData, TextDecoderContext context)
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
            Messages.HiSilicon.HiSiliconRrcL2WRedirectedFail tempMessage = message as Messages.HiSilicon.HiSiliconRrcL2WRedirectedFail;
            if (tempMessage != null)
            {
                FormatMessage(tempMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
