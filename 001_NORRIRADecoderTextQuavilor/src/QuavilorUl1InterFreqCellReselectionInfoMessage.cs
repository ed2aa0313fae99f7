namespace NORRIRA.Decoder.Text.Quavilor {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.IdentityRepository;
    using C = NORRIRA.Decoder.Text.Quavilor.L3;


    [DisplayName("UL1 Inter-Frequency Cell Reselection Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorUl1InterFreqCellReselectionInfo)]
    public static class QuavilorUl1InterFreqCellReselectionInfoMessage {

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterFreqCellReselectionInfoMessage message, FormatData formatData, TextDecoderContext context) {
            { if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo subMethod = TextUtility.GetFormatMessageMethod(C.FormatL3MessageMethodName, System.Reflection.Assembly.GetExecutingAssembly());
                { if (subMethod != null) {
                    subMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context
                    });
                }; }
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("Reselection Info Num", message.ReselInfoNum);
                System.String idx = "";
                { if (message.InterFrequencyCellReselection != null) {
                    formatData.BeginArray("Inter Frequency Cell Reselection", "");
                    {foreach (global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterFreqCellReselectionInfoMessage.InterFrequencyCellReselectionElement el in message.InterFrequencyCellReselection)
                    {
                        formatData.BeginArrayItem(idx);
                        formatData.AddField("UARFCN", el.Uarfcn);
                        formatData.AddField("Src Code", el.SrcCode);
                        formatData.AddField("CPICH RSCP(dBm)", el.CpichRscp);
                        formatData.AddField("CPICH Ec/Io(dB)", el.CpichEcNo);
                        formatData.EndArrayItem();
                    }}
                    formatData.EndArray();
                }; }
            }; }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool formatted = false;
            { global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterFreqCellReselectionInfoMessage superMessage = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterFreqCellReselectionInfoMessage;
            { if (superMessage != null) {
                FormatMessage(superMessage, formatData, context);
                 formatted = true;
            }; }}
            return formatted;
        }
    }
}
