namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    using System.CodeDom.Compiler;

    using System.ComponentModel;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Decoder.Messages.OnDevicePolqa;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;

    /// <summary>Generated together with a customized mapper.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 

    [MessageAttribute(OnDeviceMessageIds.MESSAGE_ID_ON_DEVICE_SET_POLQA_CONFIGURATION_REQUEST)]
    [DisplayName("Set POLQA Configuration Request")]
    public static class OnDeviceSetPolqaConfigurationRequest
    {
        /// <summary>
        /// The Root mapper for OnDeviceSetPolqaConfigurationRequest
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) 
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());



                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }



                formatData.BeginIE(IePolqaConfigurationData.GetName(message.ConfigData), IePolqaConfigurationData.GetValueText(message.ConfigData));

                IePolqaConfigurationData.FormatIE(message.ConfigData, formatData, context);
                formatData.EndIE();
            }
        }



        /// <summary>
        /// The Reference mapper for OnDeviceSetPolqaConfigurationRequest
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool wasFormatted = false;

            global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaConfigurationRequest messageToBeFormatted = message as global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaConfigurationRequest;

            if (messageToBeFormatted != null)
            {
                FormatMessage(messageToBeFormatted, formatData, context);
                wasFormatted = true;
            }

            return wasFormatted;
        }
    }
}
