namespace NORRIRA.Decoder.Text.Qualcomm {
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("NORRIRA WCDMA Cell Barred Get Response")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_DIAG_NORRIRA_WCDMA_CELL_BARRED_GET_RSP_F)]
    public static class QualcommNorriraWcdmaCellBarredGetResponse {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaCellBarredGetResponse message, FormatData formatData, TextDecoderContext context) {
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
                formatData.BeginIE(Resources.DEFAULT, IeNORRIRA_CELL_BARRED_MODE.GetValueText(message.DEFAULT));
                IeNORRIRA_CELL_BARRED_MODE.FormatIE(message.DEFAULT, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(Resources.CURRENT, IeNORRIRA_CELL_BARRED_MODE.GetValueText(message.CURRENT));
                IeNORRIRA_CELL_BARRED_MODE.FormatIE(message.CURRENT, formatData, context);
                formatData.EndIE();
                formatData.AddField(Resources.BARRED_LIST_LENGTH, message.BARRED_LIST_LENGTH);
                string count = string.Empty;
                if ((message.barredList != null)) {
                    formatData.BeginArray(Resources.BARRED_LIST, string.Empty);
                    NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_CELL_BARRED_MODE[] barredList1 = System.Linq.Enumerable.ToArray(message.barredList);
                    int index = 0;
                    for (
                    ; (index < barredList1.Length); 
                    index = (index + 1)) {
                        NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_CELL_BARRED_MODE element = barredList1[index];
                        formatData.BeginArrayItem(count);
                        formatData.BeginIE(Resources.DECISION, IeNORRIRA_CELL_BARRED_MODE.GetValueText(element));
                        IeNORRIRA_CELL_BARRED_MODE.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool messageInitialized = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaCellBarredGetResponse myMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaCellBarredGetResponse;
            if ((myMessage != null)) {
                messageInitialized = true;
                FormatMessage(myMessage, formatData, context);
            }
            return messageInitialized;
        }
    }
}
