namespace NORRIRA.Decoder.Text.Qualcomm {
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Status Snapshot")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public static class QualcommStatusSnapshotResponse {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommStatusSnapshotResponse message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatParameterStructureVersionMethod = TextUtility.GetFormatMessageMethod(Resources.NotDefined, Assembly.GetExecutingAssembly());
                if ((formatParameterStructureVersionMethod != null)) {
                    formatParameterStructureVersionMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                if ((message.OptionalContents != null)) {
                    IeQualcommStatusSnapshotContents.FormatIE(message.OptionalContents, formatData, context);
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool messageInitialized = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommStatusSnapshotResponse myMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommStatusSnapshotResponse;
            if ((myMessage != null)) {
                messageInitialized = true;
                FormatMessage(myMessage, formatData, context);
            }
            return messageInitialized;
        }
    }
}
