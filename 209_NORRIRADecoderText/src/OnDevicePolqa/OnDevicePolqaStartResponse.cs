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


    [MessageAttribute(OnDeviceMessageIds.MESSAGE_ID_ON_DEVICE_POLQA_START_RESPONSE)]
    [DisplayName("POLQA Start Response")]
    public static class OnDevicePolqaStartResponse
    {
        /// <summary>
        /// The Root mapper for OnDevicePolqaStartResponse
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaStartResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) 
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());



                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }



                {
                    string value = string.Empty;

                    value = string.Format("{0}",NORRIRA.Decoder.Text.OnDevicePolqa.Tables.PolqaStartResponseCauseTable.Lookup(message.ErrorCause));

                    formatData.AddField("Error Cause", value);


                }


            }
        }



        /// <summary>
        /// The Reference mapper for OnDevicePolqaStartResponse
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool wasFormatted = false;

            global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaStartResponse messageToBeFormatted = message as global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaStartResponse;

            if (messageToBeFormatted != null)
            {
                FormatMessage(messageToBeFormatted, formatData, context);
                wasFormatted = true;
            }

            return wasFormatted;
        }
    }
}
