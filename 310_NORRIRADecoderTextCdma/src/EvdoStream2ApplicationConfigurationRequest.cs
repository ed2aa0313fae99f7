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

    [MessageAttribute(MessageIdentity.Stream2ApplicationConfigurationRequest)]
    [DisplayName("Configuration Request Message")]
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStream2ApplicationConfigurationRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationConfigurationRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(EmulatedConstants.GENERATED_METHOD + TechnologyConstants.CDMA_DECODER_PREFIX, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null,new object[]{ message, formatData, context});
                formatData.BeginIE(IeStreamApplication_ConfigurationRequest.GetName(message.StreamApplication_ConfigurationRequest), IeStreamApplication_ConfigurationRequest.GetValueText(message.StreamApplication_ConfigurationRequest));
                IeStreamApplication_ConfigurationRequest.FormatIE(message.StreamApplication_ConfigurationRequest, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            bool retVal = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationConfigurationRequest decodedMsg)
            {
                FormatMessage(decodedMsg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
