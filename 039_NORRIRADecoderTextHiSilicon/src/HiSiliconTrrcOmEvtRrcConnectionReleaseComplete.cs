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
    /// T-RRC Event RRC Connection Release Complete
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("T-RRC Event RRC Connection Release Complete")]
    [Message(MessageIdentity.HiSiliconTrrcOmEvtRrcConnectionReleaseComplete)]
    public static class HiSiliconTrrcOmEvtRrcConnectionReleaseComplete {

        private static void FormatMessage(DomainMessages.HiSiliconTrrcOmEvtRrcConnectionReleaseComplete message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage() == false) return;
            MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("CustomOperationResultIEsFormatter", System.Reflection.Assembly.GetExecutingAssembly());
            if (customFormatMethod != null) customFormatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        #region Legacy methods follows

        public static bool FormatMessage(Model.Message message, FormatData formatData, TextDecoderContext context) {
            var thisMessage = message as DomainMessages.HiSiliconTrrcOmEvtRrcConnectionReleaseComplete;
            if (thisMessage != null) {
                FormatMessage(thisMessage, formatData, context);
                return true;
            }
            return false;
        }
        #endregion
    }
}
