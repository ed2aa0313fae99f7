namespace NORRIRA.Decoder.Text.Qualcomm {
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SMS Write")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_DIAG_SMS_WRITE_F)]
    public static class QualcommSmsWriteResponse {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSmsWriteResponse message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatParameterStructureVersionMethod = TextUtility.GetFormatMessageMethod(Resources.NotDefined, Assembly.GetExecutingAssembly());
                if ((formatParameterStructureVersionMethod != null)) {
                    formatParameterStructureVersionMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool messageInitialized = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommSmsWriteResponse myMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommSmsWriteResponse;
            if ((myMessage != null)) {
                messageInitialized = true;
                FormatMessage(myMessage, formatData, context);
            }
            return messageInitialized;
        }
    }
}
