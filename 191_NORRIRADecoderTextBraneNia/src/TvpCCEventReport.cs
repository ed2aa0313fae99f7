namespace NORRIRA.Decoder.Text.BraneNia {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    
    
    #region Message format
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVP_CC_EVENT_REPORT)]
    [DisplayName("CC Event Report")]
    public static class TvpCCEventReport {
        
        /// <summary>Formats a message.</summary>
        /// <param name="message">The message data.</param>
        /// <param name="formatData">The data that should be written.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCCEventReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatHook = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.NoMMState", System.Reflection.Assembly.GetExecutingAssembly());
                if( formatHook != null )
                {
                    formatHook.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalccTimer != null)
                {
                    formatData.BeginIE(IeTvpCCTimer.GetName(message.OptionalccTimer), IeTvpCCTimer.GetValueText(message.OptionalccTimer));
                    IeTvpCCTimer.FormatIE(message.OptionalccTimer, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalccCause != null)
                {
                    formatData.BeginIE(IeTvpCCCause.GetName(message.OptionalccCause), IeTvpCCCause.GetValueText(message.OptionalccCause));
                    IeTvpCCCause.FormatIE(message.OptionalccCause, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>Formats the data.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The data TextDecoderWriter.</param>
        /// <returns>If the format was successful.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool converted = false;
            
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpCCEventReport)
            {
                FormatMessage((message as NORRIRA.Decoder.Messages.BraneNia.TvpCCEventReport), formatData, context);
                converted = true;
            }
            
            return converted;
        }
    }
    #endregion
}
