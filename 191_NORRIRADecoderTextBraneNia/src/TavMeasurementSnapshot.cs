namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Measurement Snapshot")]
    [Message(MessageIdentity.Tav_MeasurementSnapshot)]
    public static class TavMeasurementSnapshot
    {
        #region Format Text methods

        /// <summary>
        /// Populate format data representation of Measurement Snapshot.
        /// </summary>
        /// <param name="message">Message (TavMeasurementSnapshot) RX data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavMeasurementSnapshot message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo decodedMethod = TextUtility.GetFormatMessageMethod(Tables.StringLiterals.MethodName_DecodedFormat, Assembly.GetExecutingAssembly());
                if (decodedMethod != null)
                    { decodedMethod.Invoke(null, new object[] { message, formatData, context }); }

                string itemText = string.Empty;
                if (message.MeasurementSnapshotArray != null)
                {
                    formatData.BeginArray(Tables.StringLiterals.DataElementName_MeasurementSnapshotArray, string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TavMeasurementSnapshot.MeasurementSnapshotArrayElement element in message.MeasurementSnapshotArray)
                    {
                        formatData.BeginArrayItem(itemText);
                        formatData.AddField(Tables.StringLiterals.DataElementName_CellId, element.CellId);
                        formatData.AddField(Tables.StringLiterals.DataElementName_EARFCN, element.EARFCN);
                        formatData.AddField(Tables.StringLiterals.DataElementName_RSRP_Rx0Tx0, string.Format(Tables.StringLiterals.RSRP_RSRQ_ValueFormatter, element.RSRP_Rx0Tx0, (element.RSRP_Rx0Tx0 / 16.0f)));
                        formatData.AddField(Tables.StringLiterals.DataElementName_RSRP_Rx0Tx1, string.Format(Tables.StringLiterals.RSRP_RSRQ_ValueFormatter, element.RSRP_Rx0Tx1, (element.RSRP_Rx0Tx1 / 16.0f)));
                        formatData.AddField(Tables.StringLiterals.DataElementName_RSRP_Rx1Tx0, string.Format(Tables.StringLiterals.RSRP_RSRQ_ValueFormatter, element.RSRP_Rx1Tx0, (element.RSRP_Rx1Tx0 / 16.0f)));
                        formatData.AddField(Tables.StringLiterals.DataElementName_RSRP_Rx1Tx1, string.Format(Tables.StringLiterals.RSRP_RSRQ_ValueFormatter, element.RSRP_Rx1Tx1, (element.RSRP_Rx1Tx1 / 16.0f)));
                        formatData.AddField(Tables.StringLiterals.DataElementName_RSRQ, string.Format(Tables.StringLiterals.RSSI_ValueFormatter, element.RSRQ, (element.RSRQ / 16.0f)));
                        formatData.AddField(Tables.StringLiterals.DataElementName_RSSI_Rx0, string.Format(Tables.StringLiterals.RSSI_ValueFormatter, element.RSSI_Rx0, (element.RSSI_Rx0 / 16.0f)));
                        formatData.AddField(Tables.StringLiterals.DataElementName_RSSI_Rx1, string.Format(Tables.StringLiterals.RSSI_ValueFormatter, element.RSSI_Rx1, (element.RSSI_Rx1 / 16.0f)));
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Populate format data representation of Measurement Snapshot.
        /// </summary>
        /// <param name="message">Message RX Data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        /// <returns>A value indicating whether formatter operates on message.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TavMeasurementSnapshot typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavMeasurementSnapshot;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }
}
