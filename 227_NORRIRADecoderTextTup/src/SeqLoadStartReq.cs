namespace NORRIRA.Decoder.Text.Tup {
    using System.Text;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Tup;
    using MsgId = NORRIRA.IdentityRepository.MessageIdentity;
    using CodeDom = System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.L3;
    
    
    /// <summary>
    /// This is the SEQ_LOAD_START_REQ Formatter class
    /// </summary>
    [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MsgId.TupSequenceLoadStartReq)]
    [DisplayName("SEQ_LOAD_START_REQ")]
    public static class SeqLoadStartReq {
        
        /// <summary>
        /// This is a Static method to format the data. 
        /// </summary>
        /// <param name="message">This is the Typed_MessageData</param>
        /// <param name="formatData">This is the output format_data incase a simple message is to be displayed.</param>
        /// <param name="context">This provides the logging context, part of the ILogger interface.</param>
        private static void FormatMessage(Messages.SeqLoadStartReq message, FormatData formatData, TextDecoderContext context) {
            // Only format if the message decodes
            if (message.TryDecodeMessage()) {
                // Use reflection to try to invoke a DecoderFunc method named FormatMessage that 
                // might be declared in embedded C# code associated with this message.
                // Only call it if it has been declared (GetFormatMessageMethod() does not return null).
                MethodInfo fm = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (fm != null) {
                    fm.Invoke(null, new object[] { message, formatData, context });     // Process the sub-method
                }
    formatData.AddField("Sequence Number", message.SequenceNumberTup);
    formatData.AddField("Number of Test Operations", message.NumberOfTestOperations);
            }
        }
        /// <summary>
        /// This is the NORRIRA.DataModel.Message Wrapper Function, to avoid the need for casting in the java/other interfacing layer.
        /// </summary>
        /// <param name="message">This is the Message</param>
        /// <param name="formatData">This is the output format</param>
        /// <param name="context">Logging interface - part of the ILogger interface.</param>
        /// <returns>true/false for decode success</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            // Decoding may fail, capture this.
            bool ret = false;
            // Now attempt to cast to Typed_Message.
            Messages.SeqLoadStartReq tm = message as Messages.SeqLoadStartReq;
            if (tm != null) {
                FormatMessage(tm, formatData, context);
                ret = true;
            }
            // Done
            return ret;
        }
    }
}
