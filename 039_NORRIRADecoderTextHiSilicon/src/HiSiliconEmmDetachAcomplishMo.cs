namespace NORRIRA.Decoder.Text.HiSilicon {
    using System.Text;
    using Framework;
    using Framework.MessageIdentification;
    using Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    // Source Id: 64086
    /// <summary>
    /// EMM Detach Accomplish (MO)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("EMM Detach Accomplish (MO)")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(64086)))]
    public static class HiSiliconEmmDetachAcomplishMo {
        
        /// <summary>
        /// Format the message as normal text.
        /// </summary>
        /// <remarks>
        /// The TextDecoder will delegate to this method both normal messages and hard broken 
        /// message of the given message identity.
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmDetachAcomplishMo message, FormatData formatData, TextDecoderContext context) {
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmDetachAcomplishMo messageX = (message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmDetachAcomplishMo);
            if ((messageX == null)) {
                return formatted;
            }
            FormatMessage(messageX, formatData, context);
            formatted = true;
            return formatted;
        }
    }
}
