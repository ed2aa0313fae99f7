namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;

    /// <summary>
    /// NET_GSM_MS_CAPABILITY_GET_RSP [0xA2A6]
    /// </summary>
    [DisplayName("NET_GSM_MS_CAPABILITY_GET_RSP")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)0xA2A6)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmMsCapabilityGetRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo externalFormatMessageMethod = TextUtility.GetFormatMessageMethod("NetGsmMsCapabilityGetRsp", Assembly.GetExecutingAssembly());
                
                if(externalFormatMessageMethod != null)
                {
                    externalFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Length", message.Length);
                formatData.AddField("Modified", message.Modified);
                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeTupGsmMsCapabilityData.GetName(message.Capability), NORRIRA.Decoder.Text.Tup.IeTupGsmMsCapabilityData.GetValueText(message.Capability));
                NORRIRA.Decoder.Text.Tup.IeTupGsmMsCapabilityData.FormatIE(message.Capability, formatData, context);
                formatData.EndIE();

                formatData.AddField("Type", string.Format("{0}: {1}", message.Type, Tables.TupGsmMsCapabilityDataTypeTableTable.Lookup(message.Type)));
                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetName(message.result), NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetValueText(message.result));
                NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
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

            NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetRsp derivedMessage = message as NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetRsp;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                formated = true;
            }

            return formated;
        }      
    }
}
