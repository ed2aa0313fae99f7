namespace NORRIRA.Decoder.Text.Quavilor {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// UL2 RLC AM Channel Statistics Info Message
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(unchecked(((NORRIRA.IdentityRepository.MessageIdentity)(42907))))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UL2 RLC AM Channel Statistics Info Message")]
    public static class QuavilorUl2RlcAmChannelStatisticsInfoMessage {

        private static void FormatMessage(
                    global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage message,
                    global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
                    global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IE", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null)) {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                string referenceName = string.Format(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage.MessageDirectionInfo.Format, message.MessageDirection);
                formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage.MessageDirectionInfo.Name, referenceName);
                formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage.NumberOfRbInfo.Name, message.NumberOfRB);
                string uplinkItemName = string.Empty;
                if ((message.OptionalUrlcAmUplinkInfoList != null)) {
                    formatData.BeginArray(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage.OptionalUrlcAmUplinkInfoListInfo.Format, string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Quavilor.IeUrlcAmUplinkInfo uplinkInfo in message.OptionalUrlcAmUplinkInfoList) {
                        formatData.BeginArrayItem(uplinkItemName);
                        formatData.BeginIE(IeUrlcAmUplinkInfo.GetName(uplinkInfo), IeUrlcAmUplinkInfo.GetValueText(uplinkInfo));
                        IeUrlcAmUplinkInfo.FormatIE(uplinkInfo, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string downlinkItemName = string.Empty;
                if ((message.OptionalUrlcAmDownlinkInfoList != null)) {
                    formatData.BeginArray(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage.OptionalUrlcAmDownlinkInfoListInfo.Format, string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Quavilor.IeUrlcAmDownlinkInfo downlinkInfo in message.OptionalUrlcAmDownlinkInfoList) {
                        formatData.BeginArrayItem(downlinkItemName);
                        formatData.BeginIE(IeUrlcAmDownlinkInfo.GetName(downlinkInfo), IeUrlcAmDownlinkInfo.GetValueText(downlinkInfo));
                        IeUrlcAmDownlinkInfo.FormatIE(downlinkInfo, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(
                    global::NORRIRA.DataModel.Message message,
                    global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
                    global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool succeeded = false;
            global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage castedMessage = (message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcAmChannelStatisticsInfoMessage);
            if ((castedMessage != null)) {
                FormatMessage(castedMessage, formatData, context);
                succeeded = true;
            }
            return succeeded;
        }
    }
}
