namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;

    /// <summary>
    /// MMI_GSM_ENCRYPTION_CAPABILITY_GET_REQ [0xA22A]
    /// </summary>
    [DisplayName("MMI_GSM_ENCRYPTION_CAPABILITY_GET_REQ")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)0xA22A)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MmiGsmEncryptionCapabilityGetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilityGetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo externalFormatMessageMethod = TextUtility.GetFormatMessageMethod("MmiGsmEncryptionCapabilityGetReq", Assembly.GetExecutingAssembly());
                
                if(externalFormatMessageMethod != null)
                {
                    externalFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
            
        }
        
        /// <summary>
        /// Decode method that will attempt to determine the message specified in the message data object and format it
        /// for viewing.
        /// </summary>
        /// <param name="message">
        /// Message to decode.
        /// </param>
        /// <param name="formatData">
        /// The decode message object. This is where the decoding of the message is 
        /// put.
        /// </param>
        /// <param name="context">
        /// The text decode context contains shared utility objects used during the decoding.
        /// </param>
        /// <returns>
        /// A boolean value indicating if the decoding is successful or not. Returns true if the 
        /// message could successfully be decoded.
        /// </returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formated = false;

            NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilityGetReq derivedMessage = message as NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilityGetReq;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                formated = true;
            }

            return formated;
        }      
    }
}
