namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.ClassmarkEnquiry message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("Classmark Enquiry")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)1555)]
    public static class ClassmarkEnquiry
    {
        /// <summary>Format the ClassmarkEnquiry message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.ClassmarkEnquiry message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                if (message.OptionalClassmarkEnquiryMask != null) 
                {
                    formatData.BeginIE(IeClassmarkEnquiryMask.GetName(message.OptionalClassmarkEnquiryMask), IeClassmarkEnquiryMask.GetValueText(message.OptionalClassmarkEnquiryMask));
                    IeClassmarkEnquiryMask.FormatIE(message.OptionalClassmarkEnquiryMask, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>Format the ClassmarkEnquiry message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.ClassmarkEnquiry classmarkEnquiryMessage = message as Messages.L3.ClassmarkEnquiry;
            if (classmarkEnquiryMessage != null)
            {
                FormatMessage(classmarkEnquiryMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
