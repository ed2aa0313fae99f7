namespace NORRIRA.Decoder.Text.Qualcomm {
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("NORRIRA RAT Capability Get Response")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_DIAG_NORRIRA_RAT_CTRL_GET_RSP_F)]
    public static class QualcommNorriraRatCtrlGetResponse {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRatCtrlGetResponse message, FormatData formatData, TextDecoderContext context) {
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
                formatData.BeginIE(Resources.DEFAULT, IeNORRIRA_RAT_CAPABILITY.GetValueText(message.DEFAULT));
                IeNORRIRA_RAT_CAPABILITY.FormatIE(message.DEFAULT, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(Resources.CURRENT, IeNORRIRA_RAT_CAPABILITY.GetValueText(message.CURRENT));
                IeNORRIRA_RAT_CAPABILITY.FormatIE(message.CURRENT, formatData, context);
                formatData.EndIE();
                formatData.AddField(Resources.PLATFORM_LENGTH, message.PLATFORM_LENGTH);
                string count = string.Empty;
                if ((message.Platforms != null)) {
                    formatData.BeginArray(Resources.PLATFORM, string.Empty);
                    NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RAT_CAPABILITY[] platforms1 = System.Linq.Enumerable.ToArray(message.Platforms);
                    int index = 0;
                    for (
                    ; (index < platforms1.Length); 
                    index = (index + 1)) {
                        NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RAT_CAPABILITY element = platforms1[index];
                        formatData.BeginArrayItem(count);
                        formatData.BeginIE(IeNORRIRA_RAT_CAPABILITY.GetName(element), IeNORRIRA_RAT_CAPABILITY.GetValueText(element));
                        IeNORRIRA_RAT_CAPABILITY.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool messageInitialized = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRatCtrlGetResponse myMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRatCtrlGetResponse;
            if ((myMessage != null)) {
                messageInitialized = true;
                FormatMessage(myMessage, formatData, context);
            }
            return messageInitialized;
        }
    }
}
