namespace NORRIRA.Decoder.Text.HiSilicon {
    using System.Text;
    using Framework;
    using Framework.MessageIdentification;
    using Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    // Source Id: 64563
    /// <summary>
    /// GSM Reselection Parameter Confirmation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("GSM Reselection Parameter Confirmation")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(64563)))]
    public static class HiSiliconReselectionParameterCnf {
        
        /// <summary>
        /// Format the message as normal text.
        /// </summary>
        /// <remarks>
        /// The TextDecoder will delegate to this method both normal messages and hard broken 
        /// message of the given message identity.
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReselectionParameterCnf message, FormatData formatData, TextDecoderContext context) {
            if ((message.TryDecodeMessage() == true)) {
                System.Reflection.MethodInfo formatMessageMethod = Framework.Text.TextUtility.GetFormatMessageMethod("NormalizedHiSiliconWasCellChgCnf", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null)) {
                    formatMessageMethod.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
                }
            }
        }
        
        /// <summary>
        /// Format the message as normal text.
        /// </summary>
        /// <returns>True if the message was successfully formatted, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReselectionParameterCnf messageX = (message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReselectionParameterCnf);
            if ((messageX == null)) {
                return formatted;
            }
            FormatMessage(messageX, formatData, context);
            formatted = true;
            return formatted;
        }
    }
}
