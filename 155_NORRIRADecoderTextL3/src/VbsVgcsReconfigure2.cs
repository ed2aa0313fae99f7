namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.VbsVgcsReconfigure2 message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("VBS/VGCS Reconfigure2")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)5639)]
    public static class VbsVgcsReconfigure2
    {
        /// <summary>Format the VbsVgcsReconfigure2 message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.VbsVgcsReconfigure2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                formatData.BeginIE("New Cell Channel Description", IeCellChannelDescription.GetValueText(message.NewCellChannelDescription));
                IeCellChannelDescription.FormatIE(message.NewCellChannelDescription, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE("Starting Time", IeStartingTime.GetValueText(message.StartingTime));
                IeStartingTime.FormatIE(message.StartingTime, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>Format the VbsVgcsReconfigure2 message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.VbsVgcsReconfigure2 vbsVgcsReconfigure2Message = message as Messages.L3.VbsVgcsReconfigure2;
            if (vbsVgcsReconfigure2Message != null)
            {
                FormatMessage(vbsVgcsReconfigure2Message, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
