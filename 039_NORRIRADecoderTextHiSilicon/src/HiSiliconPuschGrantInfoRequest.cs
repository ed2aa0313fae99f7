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
    /// PUSCH Grant Info Request
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PUSCH Grant Info Request")]
    [Message(MessageIdentity.HiSiliconPuschGrantInfoRequest)]
    public static class HiSiliconPuschGrantInfoRequest {

        private static void FormatMessage(DomainMessages.HiSiliconPuschGrantInfoRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage() == false) return;
            MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("CustomBitMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
            if (customFormatMethod != null) customFormatMethod.Invoke(null, new object[] { message, formatData, context });
            formatData.AddField("Message ID", message.MessageId);
            string startSwitchRawVal = string.Empty;
            startSwitchRawVal = string.Format("{0}", Text.HiSilicon.Tables.StartSwitch16Table.Lookup(message.StartSwitch));
            formatData.AddField("Start Switch", startSwitchRawVal);
        }

        #region Legacy methods follows

        public static bool FormatMessage(Model.Message message, FormatData formatData, TextDecoderContext context) {
            var thisMessage = message as DomainMessages.HiSiliconPuschGrantInfoRequest;
            if (thisMessage != null) {
                FormatMessage(thisMessage, formatData, context);
                return true;
            }
            return false;
        }
        #endregion
    }
}
