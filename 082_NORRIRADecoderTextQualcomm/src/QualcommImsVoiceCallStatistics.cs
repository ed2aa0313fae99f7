namespace NORRIRA.Decoder.Text.Qualcomm {
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("IMS Voice Call Statistics")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_Logging_Suppressed_IMS_Voice_Call_Statistics)]
    public static class QualcommImsVoiceCallStatistics {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVoiceCallStatistics message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatParameterStructureVersionMethod = TextUtility.GetFormatMessageMethod(Resources.NotDefined, Assembly.GetExecutingAssembly());
                if ((formatParameterStructureVersionMethod != null)) {
                    formatParameterStructureVersionMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField(Resources.BinaryStructureVersion, message.Version);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool messageInitialized = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVoiceCallStatistics myMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVoiceCallStatistics;
            if ((myMessage != null)) {
                messageInitialized = true;
                FormatMessage(myMessage, formatData, context);
            }
            return messageInitialized;
        }
    }
}
