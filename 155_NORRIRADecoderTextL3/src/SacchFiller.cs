namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.SacchFiller message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("SACCH Filler")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)1719)]
    public static class SacchFiller
    {
        /// <summary>Format the SacchFiller message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.SacchFiller message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SsMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
            }
        }
        
        /// <summary>Format the SacchFiller message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.SacchFiller sacchFillerMessage = message as Messages.L3.SacchFiller;
            if (sacchFillerMessage != null)
            {
                FormatMessage(sacchFillerMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
