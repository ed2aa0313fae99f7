namespace NORRIRA.Decoder.Text.Quavilor {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// UL1 Inter-RAT Measurement Info Message
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(unchecked(((NORRIRA.IdentityRepository.MessageIdentity)(42895))))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UL1 Inter-RAT Measurement Info Message")]
    public static class QuavilorUl1InterRatMeasurementInfoMessage {

        private static void FormatMessage(
                    global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage message,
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
                formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage.MeasurementNumInfo.Name, message.MeasurementNum);
                string selectedIndices = string.Empty;
                if ((message.Measurements != null)) {
                    formatData.BeginArray(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsInfo.Format, string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement measurementsElement in message.Measurements) {
                        formatData.BeginArrayItem(selectedIndices);
                        formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement.ArfcnInfo.Name, measurementsElement.Arfcn);
                        formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement.RssiInfo.Name, measurementsElement.Rssi);
                        formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement.BsicInfo.Name, measurementsElement.Bsic);
                        formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement.BsicVerifiedInfo.Name, measurementsElement.BsicVerified);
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
            global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage castedMessage = (message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InterRatMeasurementInfoMessage);
            if ((castedMessage != null)) {
                FormatMessage(castedMessage, formatData, context);
                succeeded = true;
            }
            return succeeded;
        }
    }
}
