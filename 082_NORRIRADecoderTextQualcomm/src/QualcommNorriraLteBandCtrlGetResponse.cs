namespace NORRIRA.Decoder.Text.Qualcomm {
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("NORRIRA LTE Band Capability Get Response")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_DIAG_NORRIRA_LTE_BAND_CTRL_GET_RSP_F)]
    public static class QualcommNorriraLteBandCtrlGetResponse {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraLteBandCtrlGetResponse message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatParameterStructureVersionMethod = TextUtility.GetFormatMessageMethod(Resources.NotDefined, Assembly.GetExecutingAssembly());
                if ((formatParameterStructureVersionMethod != null)) {
                    formatParameterStructureVersionMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.BeginIE(IeNORRIRA_RESULT_CODE.GetName(message.result), IeNORRIRA_RESULT_CODE.GetValueText(message.result));
                IeNORRIRA_RESULT_CODE.FormatIE(message.result, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(Resources.DEFAULT, IeNORRIRA_LTE_BAND_CAPABILITY.GetValueText(message.DEFAULT));
                IeNORRIRA_LTE_BAND_CAPABILITY.FormatIE(message.DEFAULT, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(Resources.CURRENT, IeNORRIRA_LTE_BAND_CAPABILITY.GetValueText(message.CURRENT));
                IeNORRIRA_LTE_BAND_CAPABILITY.FormatIE(message.CURRENT, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(Resources.PLATFORM, IeNORRIRA_LTE_BAND_CAPABILITY.GetValueText(message.PLATFORM));
                IeNORRIRA_LTE_BAND_CAPABILITY.FormatIE(message.PLATFORM, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool messageInitialized = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraLteBandCtrlGetResponse myMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraLteBandCtrlGetResponse;
            if ((myMessage != null)) {
                messageInitialized = true;
                FormatMessage(myMessage, formatData, context);
            }
            return messageInitialized;
        }
    }
}
