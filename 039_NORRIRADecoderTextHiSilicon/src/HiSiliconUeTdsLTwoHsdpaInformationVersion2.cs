namespace NORRIRA.Decoder.Text.HiSilicon {
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using Model = NORRIRA.DataModel;
    using DomainMessages = NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// TDS DT UE L2 HSDPA Information V2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS DT UE L2 HSDPA Information V2")]
    [Message(MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformationVersion2)]
    public static class HiSiliconUeTdsLTwoHsdpaInformationVersion2 {

        private static void FormatMessage(DomainMessages.HiSiliconUeTdsLTwoHsdpaInformationVersion2 message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage() == false) return;
            MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("CustomOperationResultIEsFormatter", System.Reflection.Assembly.GetExecutingAssembly());
            if (customFormatMethod != null) customFormatMethod.Invoke(null, new object[] { message, formatData, context });
            formatData.AddField("Message ID", message.MsgId);
            formatData.AddField("Op ID", message.OpId);
            string arrayItemLabel = string.Empty;
            if (message.Tl2DtHsdpaMacInforStru != null) {
                formatData.BeginArray("Tl2 DtHsdpa Mac Infor Stru", string.Empty);
                foreach (DomainMessages.IeTl2DtHsdpaMacInforStru item in message.Tl2DtHsdpaMacInforStru) {
                    formatData.BeginArrayItem(arrayItemLabel);
                    formatData.BeginIE(IeTl2DtHsdpaMacInforStru.GetName(item), IeTl2DtHsdpaMacInforStru.GetValueText(item));
                    IeTl2DtHsdpaMacInforStru.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.BeginIE(IeTl2DtHsdpaMacStaticsStru.GetName(message.Tl2DtHsdpaMacStaticsStru), IeTl2DtHsdpaMacStaticsStru.GetValueText(message.Tl2DtHsdpaMacStaticsStru));
            IeTl2DtHsdpaMacStaticsStru.FormatIE(message.Tl2DtHsdpaMacStaticsStru, formatData, context);
            formatData.EndIE();
        }

        #region Legacy methods follows

        public static bool FormatMessage(Model.Message message, FormatData formatData, TextDecoderContext context) {
            var thisMessage = message as DomainMessages.HiSiliconUeTdsLTwoHsdpaInformationVersion2;
            if (thisMessage != null) {
                FormatMessage(thisMessage, formatData, context);
                return true;
            }
            return false;
        }
        #endregion
    }
}
