using System;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

#pragma warning disable 0219, 1591

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text-related logic used to format the QualcommLteMl1CdmaNeighborMeasurementsLogPacket message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QUALCOMM_LTE_ML1_CDMA_NEIGH_MEAS_LOG_PACKET)]
    [DisplayName("ML1 CDMA Neighbor Measurements Log Packet")]
    public static class QualcommLteMl1CdmaNeighborMeasurementsLogPacket
    {
        #region Encode/Decode Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLteMl1CdmaNeighborMeasurementsLogPacket message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1CdmaNeighborMeasurementsLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            // Attempt to decode the message
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageCallback = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageCallBackMethodName, Assembly.GetExecutingAssembly());
                if (null != formatMessageCallback)
                {
                    formatMessageCallback.Invoke(null, new object[] {message, formatData, context});
                }
                // Prepare Version
                formatData.AddField(TextDecoderConstants.VersionLabel, message.Version);
                // Prepare Num Subpackets
                formatData.AddField("Number Subpackets", message.NumberSubpackets);
                // Prepare Subpackets
                String subpacketsText = String.Empty;
                if (message.Subpackets != null)
                {
                    formatData.BeginArray("Subpacket List", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure row in message.Subpackets)
                    {
                        formatData.BeginArrayItem(subpacketsText);
                        // Prepare IeIdleModeLogSubpacketStructure
                        formatData.BeginIE(IeIdleModeLogSubpacketStructure.GetName(row), IeIdleModeLogSubpacketStructure.GetValueText(row));
                        IeIdleModeLogSubpacketStructure.FormatIE(row, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #endregion

        #region Callback Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLteMl1CdmaNeighborMeasurementsLogPacket message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1CdmaNeighborMeasurementsLogPacket cdmaNeighborMeasurementsLogPacket = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1CdmaNeighborMeasurementsLogPacket;
            if (cdmaNeighborMeasurementsLogPacket != null)
            {
                FormatMessage(cdmaNeighborMeasurementsLogPacket, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }

        #endregion
    }
}
