namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.AdditionalAssignment message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("Additional Assignment")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)1595)]
    public static class AdditionalAssignment
    {
        /// <summary>Format the AdditionalAssignment message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.AdditionalAssignment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                formatData.BeginIE(IeChannelDescription.GetName(message.channelDescription), IeChannelDescription.GetValueText(message.channelDescription));
                IeChannelDescription.FormatIE(message.channelDescription, formatData, context);
                formatData.EndIE();
                
                if (message.OptionalMobileAllocation != null) 
                {
                    formatData.BeginIE(IeMobileAllocation.GetName(message.OptionalMobileAllocation), IeMobileAllocation.GetValueText(message.OptionalMobileAllocation));
                    IeMobileAllocation.FormatIE(message.OptionalMobileAllocation, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalStartingTime != null) 
                {
                    formatData.BeginIE(IeStartingTime.GetName(message.OptionalStartingTime), IeStartingTime.GetValueText(message.OptionalStartingTime));
                    IeStartingTime.FormatIE(message.OptionalStartingTime, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>Format the AdditionalAssignment message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.AdditionalAssignment additionalAssignmentMessage = message as Messages.L3.AdditionalAssignment;
            if (additionalAssignmentMessage != null)
            {
                FormatMessage(additionalAssignmentMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
