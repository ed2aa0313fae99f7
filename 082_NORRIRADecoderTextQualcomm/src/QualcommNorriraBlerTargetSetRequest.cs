namespace NORRIRA.Decoder.Text.Qualcomm {
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("NORRIRA BLER Target Set Request")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_DIAG_NORRIRA_BLER_TARGET_SET_REQ_F)]
    public static class QualcommNorriraBlerTargetSetRequest {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraBlerTargetSetRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatParameterStructureVersionMethod = TextUtility.GetFormatMessageMethod(Resources.NotDefined, Assembly.GetExecutingAssembly());
                if ((formatParameterStructureVersionMethod != null)) {
                    formatParameterStructureVersionMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.BeginIE(Resources.BLER_TARGET, IeBLER_TARGET.GetValueText(message.BlerTarget));
                IeBLER_TARGET.FormatIE(message.BlerTarget, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool messageInitialized = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraBlerTargetSetRequest myMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraBlerTargetSetRequest;
            if ((myMessage != null)) {
                messageInitialized = true;
                FormatMessage(myMessage, formatData, context);
            }
            return messageInitialized;
        }
    }
}
