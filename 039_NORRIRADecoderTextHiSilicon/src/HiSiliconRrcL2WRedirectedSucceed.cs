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
    /// RRC LTE To UTRA Redirected Success
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC LTE To UTRA Redirected Success")]
    [Message(MessageIdentity.HiSiliconRrcL2WRedirectedSucceed)]
    public static class HiSiliconRrcL2WRedirectedSucceed {

        private static void FormatMessage(DomainMessages.HiSiliconRrcL2WRedirectedSucceed message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage() == false) return;
            MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("CustomOperationResultIEsFormatter", System.Reflection.Assembly.GetExecutingAssembly());
            if (customFormatMethod != null) customFormatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        #region Legacy methods follows

        public static bool FormatMessage(Model.Message message, FormatData formatData, TextDecoderContext context) {
            var thisMessage = message as DomainMessages.HiSiliconRrcL2WRedirectedSucceed;
            if (thisMessage != null) {
                FormatMessage(thisMessage, formatData, context);
                return true;
            }
            return false;
        }
        #endregion
    }
}
