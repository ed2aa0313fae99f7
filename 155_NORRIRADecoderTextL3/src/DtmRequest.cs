namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.DtmRequest message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("DTM Request")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)1610)]
    public static class DtmRequest
    {
        /// <summary>Format the DtmRequest message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.DtmRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                formatData.BeginIE(IeTlli.GetName(message.tlli), IeTlli.GetValueText(message.tlli));
                IeTlli.FormatIE(message.tlli, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE("Channel Request Description", IeChannelRequestDescription2.GetValueText(message.channelRequestDescription));
                IeChannelRequestDescription2.FormatIE(message.channelRequestDescription, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>Format the DtmRequest message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.DtmRequest dtmRequestMessage = message as Messages.L3.DtmRequest;
            if (dtmRequestMessage != null)
            {
                FormatMessage(dtmRequestMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
