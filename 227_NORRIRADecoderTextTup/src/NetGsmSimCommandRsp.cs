namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NET_GSM_SIM_COMMAND_RSP [0xA295]
    /// </summary>
    [DisplayName("NET_GSM_SIM_COMMAND_RSP")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)0xA295)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmSimCommandRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo externalFormatMessageMethod = TextUtility.GetFormatMessageMethod("NetGsmSimCommandRsp", Assembly.GetExecutingAssembly());

                if (externalFormatMessageMethod != null)
                {
                    externalFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetName(message.result), NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetValueText(message.result));
                NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();

                string emptyString = string.Empty;
                if(message.SIMCommand != null)
                {
                    formatData.BeginArray("SIMCommand", emptyString);
                    foreach (var itemSIMCommand in message.SIMCommand)
                    {
                        formatData.BeginArrayItem(emptyString);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeSIMCommandRsp.GetName(itemSIMCommand), NORRIRA.Decoder.Text.Tup.IeSIMCommandRsp.GetValueText(itemSIMCommand));
                        NORRIRA.Decoder.Text.Tup.IeSIMCommandRsp.FormatIE(itemSIMCommand, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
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

            NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandRsp derivedMessage = message as NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandRsp;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                formated = true;
            }

            return formated;
        }      
    }
}
