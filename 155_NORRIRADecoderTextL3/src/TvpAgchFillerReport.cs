namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.TvpAgchFillerReport message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("AGCH Filler Message")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)32784)]
    public static class TvpAgchFillerReport
    {
        /// <summary>Format the TvpAgchFillerReport message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.TvpAgchFillerReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                formatData.AddField("L2PseudoLength", message.L2PseudoLength);
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetName(message.filler), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.filler));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.filler, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>Format the TvpAgchFillerReport message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.TvpAgchFillerReport tvpAgchFillerReportMessage = message as Messages.L3.TvpAgchFillerReport;
            if (tvpAgchFillerReportMessage != null)
            {
                FormatMessage(tvpAgchFillerReportMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
