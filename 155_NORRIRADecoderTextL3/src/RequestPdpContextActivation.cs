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
    ///Request PDP Context Activation </summary>
    [MessageAttribute(MessageIdentity.RequestPdpContextActivationMessageIdentityValue)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Request PDP Context Activation")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]    
    public static class RequestPdpContextActivation
    {                
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.RequestPdpContextActivation message, FormatData formatData, TextDecoderContext context)
        {
            if(((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)(message)).TryDecodeMessage() == true)
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context });
                }
            
                // IE:Offered PDP address
                formatData.BeginIE("Offered PDP address", IePacketDataProtocolAddress.GetValueText(message.OfferedPdpAddress));
                IePacketDataProtocolAddress.FormatIE(message.OfferedPdpAddress, formatData, context);
                formatData.EndIE();
                
                // optional presence IE: IE_ACCESS_POINT_NAME
                if (message.OptionalAccessPointName != null)
                {
                    formatData.BeginIE(IeAccessPointName.GetName(message.OptionalAccessPointName), IeAccessPointName.GetValueText(message.OptionalAccessPointName));
                    IeAccessPointName.FormatIE(message.OptionalAccessPointName, formatData, context);
                    formatData.EndIE();
                }
                
                // optional presence IE: IE_PROTOCOL_CONFIGURATION_OPTIONS
                if (message.OptionalProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
                    IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigurationOptions, formatData, context);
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
            NORRIRA.Decoder.Messages.L3.RequestPdpContextActivation decodedMessage = message as NORRIRA.Decoder.Messages.L3.RequestPdpContextActivation;
            if(decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }//method FormatMessage ending
    }
}
