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
    ///Activate Secondary PDP Context Reject </summary>
    [MessageAttribute(MessageIdentity.ActivateSecondaryPdpContextRejectMessageIdentityValue)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Activate Secondary PDP Context Reject")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]    
    public static class ActivateSecondaryPdpContextReject
    {                
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextReject message, FormatData formatData, TextDecoderContext context)
        {
            if(((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)(message)).TryDecodeMessage() == true)
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context });
                }
            
                // IE:SM Cause
                formatData.BeginIE(IeSmCause.GetName(message.SmCause), IeSmCause.GetValueText(message.SmCause));
                IeSmCause.FormatIE(message.SmCause, formatData, context);
                formatData.EndIE();
                
                // optional presence IE: IE_PROTOCOL_CONFIGURATION_OPTIONS
                if (message.OptionalProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
                    IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigurationOptions, formatData, context);
                    formatData.EndIE();
                }
                
                // optional presence IE: IE_T3396value
                if (message.OptionalT3396Value != null)
                {
                    formatData.BeginIE("T3396 Value", IeGprsTimer3.GetValueText(message.OptionalT3396Value));
                    IeGprsTimer3.FormatIE(message.OptionalT3396Value, formatData, context);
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
            NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextReject decodedMessage = message as NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextReject;
            if(decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }//method FormatMessage ending
    }
}
