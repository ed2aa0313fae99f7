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

    [MessageAttribute(MessageIdentity.Stream2ApplicationLocationNotification)]
    [DisplayName("Location Notification Message")]
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStream2ApplicationLocationNotification
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationLocationNotification message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(EmulatedConstants.GENERATED_METHOD + TechnologyConstants.CDMA_DECODER_PREFIX, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null,new object[]{ message, formatData, context});
                formatData.BeginIE(IeStreamApplication_LocationNotification.GetName(message.StreamApplication_LocationNotification), IeStreamApplication_LocationNotification.GetValueText(message.StreamApplication_LocationNotification));
                IeStreamApplication_LocationNotification.FormatIE(message.StreamApplication_LocationNotification, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            
            
            bool retVal = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationLocationNotification decodedMsg)
            {
                FormatMessage(decodedMsg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
