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
    /// ESM Bearer 12 Release
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ESM Bearer 12 Release")]
    [Message(MessageIdentity.HiSiliconEsmBearer12Release)]
    public static class HiSiliconEsmBearer12Release {

        private static void FormatMessage(DomainMessages.HiSiliconEsmBearer12Release message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage() == false) return;
            MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("CustomOperationResultIEsFormatter", System.Reflection.Assembly.GetExecutingAssembly());
            if (customFormatMethod != null) customFormatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        #region Legacy methods follows

        public static bool FormatMessage(Model.Message message, FormatData formatData, TextDecoderContext context) {
            var thisMessage = message as DomainMessages.HiSiliconEsmBearer12Release;
            if (thisMessage != null) {
                FormatMessage(thisMessage, formatData, context);
                return true;
            }
            return false;
        }
        #endregion
    }
}
