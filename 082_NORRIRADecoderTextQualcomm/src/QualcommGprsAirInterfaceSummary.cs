namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements formatting for <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary"/>.
    /// </summary>
    [Message(MessageIdentity.GprsAirInterfaceSummary)]
    [DisplayName("GPRS Air Interface Summary")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGprsAirInterfaceSummary
    {
        /// <summary>
        /// Formats a <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatExtensionMessageMethod = TextUtility.GetFormatMessageMethod("Decoder", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatExtensionMessageMethod != null)
                {
                    formatExtensionMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }

                formatData.AddField("FrameNumber", message.FrameNumber);
                formatData.AddField("Band Indication", string.Format(CultureInfo.InvariantCulture, "{0} ({1})", message.BandIndication, BandIndicationTable.Lookup(message.BandIndication)));
                formatData.AddField("Downlink Timeslot Count", message.DownlinkTimeslotCount);
                formatData.AddField("Uplink Timeslot Count", message.UplinkTimeslotCount);

                string txPowerTimeslot1 = string.Empty;
                string txPowerTimeslot2 = string.Empty;
                string txPowerTimeslot3 = string.Empty;
                string txPowerTimeslot4 = string.Empty;

                if (message.UplinkTimeslotCount > 0)
                {
                    txPowerTimeslot1 = string.Format(CultureInfo.InvariantCulture, "{0} dBm", message.TxPowerTimeslot1);
                }

                formatData.AddField("Tx Power Timeslot 1", txPowerTimeslot1);

                if (message.UplinkTimeslotCount > 1)
                {
                    txPowerTimeslot2 = string.Format(CultureInfo.InvariantCulture, "{0} dBm", message.TxPowerTimeslot2);
                }

                formatData.AddField("Tx Power Timeslot 2", txPowerTimeslot2);

                if (message.UplinkTimeslotCount > 2)
                {
                    txPowerTimeslot3 = string.Format(CultureInfo.InvariantCulture, "{0} dBm", message.TxPowerTimeslot3);
                }

                formatData.AddField("Tx Power Timeslot 3", txPowerTimeslot3);

                if (message.UplinkTimeslotCount > 3)
                {
                    txPowerTimeslot4 = string.Format(CultureInfo.InvariantCulture, "{0} dBm", message.TxPowerTimeslot4);
                }

                formatData.AddField("Tx Power Timeslot 4", txPowerTimeslot4);

                formatData.AddField("RLC Downlink Blocks Received", message.RlcDownlinkBlocksReceived);
                formatData.AddField("RLC Uplink Blocks Transmitted", message.RlcUplinkBlocksTransmitted);
                formatData.AddField("RLC Uplink Blocks Retransmitted", message.RlcUplinkBlocksRetransmitted);
                formatData.AddField("LLC PDU Total Count Transmitted", message.LlcPduTotalCountTransmitted);
                formatData.AddField("LLC PDU Total Count Retransmitted", message.LlcPduTotalCountRetransmitted);
                formatData.AddField("LLC PDU Total Count Received", message.LlcPduTotalCountReceived);
                formatData.AddField("LLC PDU Total Count Received Error", message.LlcPduTotalCountReceivedError);
                formatData.AddField("User Octets Uplink", message.UserOctetsUplink);
                formatData.AddField("User Octets Downlink", message.UserOctetsDownlink);
                formatData.AddField("Rx Power", message.RxPower);
                formatData.AddField("Timing Advance", message.TimingAdvance);
            }
        }

        /// <summary>
        /// Formats a <see cref="QualcommGprsAirInterfaceSummary"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        /// <returns>True if the message could be formatted as a <see cref="QualcommGprsAirInterfaceSummary"/> message, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary qualcommGprsAirInterfaceSummary = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary;
            if (qualcommGprsAirInterfaceSummary != null)
            {
                FormatMessage(qualcommGprsAirInterfaceSummary, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
