namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using INorriraDataModel = NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    /// <summary>
    ///Activate MBMS Context Accept </summary>
    [MessageAttribute(MessageIdentity.ActivateMbmsContextAcceptMessageIdentityValue)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Activate MBMS Context Accept")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]    
    public static class ActivateMbmsContextAccept
    {                
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.ActivateMbmsContextAccept message, FormatData formatData, TextDecoderContext context)
        {
            if(((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)(message)).TryDecodeMessage() == true)
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context });
                }
            
                // IE:Temporary Mobile Group Identity (TMGI)
                formatData.BeginIE(IeTemporaryMobileGroupIdentity.GetName(message.temporaryMobileGroupIdentity), IeTemporaryMobileGroupIdentity.GetValueText(message.temporaryMobileGroupIdentity));
                IeTemporaryMobileGroupIdentity.FormatIE(message.temporaryMobileGroupIdentity, formatData, context);
                formatData.EndIE();
                
                // IE:Negotiated LLC SAPI
                formatData.BeginIE("Negotiated LLC SAPI", IeLlc_Sapi.GetValueText(message.negotiatedLlc_Sapi));
                IeLlc_Sapi.FormatIE(message.negotiatedLlc_Sapi, formatData, context);
                formatData.EndIE();
                
                // optional presence IE: IE_MBMS_PROTOCOL_CONFIGURATION_OPTIONS
                if (message.OptionalmbmsProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeMbmsProtocolConfigurationOptions.GetName(message.OptionalmbmsProtocolConfigurationOptions), IeMbmsProtocolConfigurationOptions.GetValueText(message.OptionalmbmsProtocolConfigurationOptions));
                    IeMbmsProtocolConfigurationOptions.FormatIE(message.OptionalmbmsProtocolConfigurationOptions, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>indicates if the message is decoded. </returns>
        [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]        
        public static bool FormatMessage(INorriraDataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.L3.ActivateMbmsContextAccept decodedMessage = message as NORRIRA.Decoder.Messages.L3.ActivateMbmsContextAccept;
            if(decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }//method FormatMessage ending
    }
}
