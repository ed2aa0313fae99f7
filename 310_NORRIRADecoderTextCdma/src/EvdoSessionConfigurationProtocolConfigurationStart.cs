namespace NORRIRA.Decoder.Text.Cdma
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.SessionConfigurationProtocolConfigurationStart)]
    [DisplayName("Configuration Start Message")]
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoSessionConfigurationProtocolConfigurationStart
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolConfigurationStart message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(EmulatedConstants.GENERATED_METHOD + TechnologyConstants.CDMA_DECODER_PREFIX, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null,new object[]{ message, formatData, context});
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            bool retVal = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolConfigurationStart decodedMsg)
            {
                FormatMessage(decodedMsg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
