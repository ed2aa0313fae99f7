/*
 * Learns the downlink bandwidth of LTE serving cells from four kinds of Qualcomm log messages and
 * records it through the shared base composer's UpdateBandwidthTable, keyed by physical cell
 * identity and downlink EARFCN. Activation combines the base composer's own task with one receive
 * branch per message type. Three of the handlers read cell, frequency and bandwidth from the
 * message itself. The layer 1 measurement handler takes cell and frequency from the base's latest
 * serving cell state, so it can only add entries after that state has been filled in.
 */
using NORRIRA.IdentityRepository;
namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The EPS serving cell downlink bandwidth composer.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)43542)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteRrcMibMessage)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPbchDecodeLogPacket)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_RrcServingCellInformation)]
    public class EpsServingCellDownlinkBandwidthComposer : global::NORRIRA.Refinement.Shared.EpsServingCellDownlinkBandwidthComposer
    {
        /// <summary>
        /// The qualcomm lte measurement band width 3 bit to eps bandwidth.
        /// </summary>
        private static readonly Dictionary<Qualcomm3BitLteMeasurementBandWidth, EpsBandwidth> Qualcomm3BitLteMeasurementBandWidthToEpsBandwidth = new Dictionary<Qualcomm3BitLteMeasurementBandWidth, EpsBandwidth>
        {
            { Qualcomm3BitLteMeasurementBandWidth.BandWidth1400KHz, EpsBandwidth.OnePointFourMHz }, 
            { Qualcomm3BitLteMeasurementBandWidth.BandWidth3000KHz, EpsBandwidth.ThreeMHz }, 
            { Qualcomm3BitLteMeasurementBandWidth.BandWidth5000KHz, EpsBandwidth.FiveMHz }, 
            { Qualcomm3BitLteMeasurementBandWidth.BandWidth10000KHz, EpsBandwidth.TenMHz }, 
            { Qualcomm3BitLteMeasurementBandWidth.BandWidth15000KHz, EpsBandwidth.FifteenMHz }, 
            { Qualcomm3BitLteMeasurementBandWidth.BandWidth20000KHz, EpsBandwidth.TwentyMHz }
        };

        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposerTask"/>.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice next to the four branches, so the inherited
            // behaviour keeps running. Each branch filter checks the same message identity that
            // the class attributes declare as a dependency, including the numeric identity 43542.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteLl1ServingCellMeasurementResults>(
                    msg => msg.IsMessage((MessageIdentity)43542),
                    this.OnQualcommLteLl1ServingCellMeasurementResults),
                ComposerTaskBuilder.Receive<QualcommLteLlPbchDecodeLogPacket>(
                    msg =>
                    msg.IsMessage(
                        NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPbchDecodeLogPacket),
                    this.OnQualcommLteLlPbchDecodeLogPacket),
                ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_RrcServingCellInformation),
                    this.OnQualcommLteRrcServingCellInformation),
                ComposerTaskBuilder.Receive<QualcommLteRrcMibMessage>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteRrcMibMessage),
                    this.OnQualcommLteRrcMibMessage));
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns an instance of this derived type, so a default created from it keeps the
            // Qualcomm handlers rather than only the shared base behaviour.
            return new EpsServingCellDownlinkBandwidthComposer();
        }

        /// <summary>
        /// The on qualcomm lte ll pbch decode log packet.
        /// </summary>
        /// <param name="msg">
        /// The msg.
        /// </param>
        private void OnQualcommLteLlPbchDecodeLogPacket(QualcommLteLlPbchDecodeLogPacket msg)
        {
            // Messages that fail to decode, or that decode without the version 1 or 2 payload, are
            // dropped without changing the table.
            if (!msg.TryDecodeMessage() || msg.OptionalVersion1or2 == null)
            {
                return;
            }

            // For example, a byte value of 50 gives TenMHz, while 7 gives null and the table is
            // not updated.
            EpsBandwidth? bandwidth = ConvertQualcommBandwidth(msg.OptionalVersion1or2.DownlinkBandwidth);

            if (bandwidth.HasValue)
            {
                this.UpdateBandwidthTable(
                    msg.OptionalVersion1or2.CellId, new Earfcn(msg.OptionalVersion1or2.Earfcn), bandwidth.Value);
            }
        }

        /// <summary>
        /// On Qualcomm LTE layer 1 serving cell measurement results
        /// </summary>
        /// <param name="msg">The message to handle.</param>
        private void OnQualcommLteLl1ServingCellMeasurementResults(
            QualcommLteLl1ServingCellMeasurementResults msg)
        {
            // Update the table
            if (!msg.TryDecodeMessage() || msg.OptionalVersion1 == null || 
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellIdentity) || 
                !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellDownlinkEarfcn) || 
                this.LatestEpsServingCellDownlinkEarfcn.Value.Count != 1)
            {
                // The handler needs the base's latest serving cell identity and downlink EARFCN to
                // be non-null and in context, and the EARFCN list must hold exactly one entry,
                // because that single entry becomes the table key.
                return;
            }

            // A cell identity list with zero or several entries leaves cellId null, which makes
            // the handler return below.
            int? cellId = null;
            if (this.LatestEpsServingCellIdentity.Value.Count == 1)
            {
                cellId = this.LatestEpsServingCellIdentity.Value[0];
            }

            if (!cellId.HasValue)
            {
                return;
            }

            EpsBandwidth bandwidth;
            // The measurement is used only when it describes the current serving cell. Its 3-bit
            // bandwidth code is mapped through the static dictionary, and a code that is not among
            // the six keys stops the update.
            if (cellId.Value == msg.OptionalVersion1.CellId &&
                Qualcomm3BitLteMeasurementBandWidthToEpsBandwidth.TryGetValue(msg.OptionalVersion1.MeasurementBandWidth, out bandwidth))
            {
                // The EARFCN comes from the base's latest serving cell state, not from this
                // message.
                this.UpdateBandwidthTable(cellId.Value, this.LatestEpsServingCellDownlinkEarfcn.Value[0], bandwidth);
            }
        }

        /// <summary>
        /// Handles Qualcomm LTE Rrc Serving Cell Information messages
        /// </summary>
        /// <param name="msg">TheQualcomm LTE Rrc Serving Cell Information message to handle.</param>
        private void OnQualcommLteRrcServingCellInformation(QualcommLteRrcServingCellInformation msg)
        {
            // The serving cell information message is ignored if it cannot be decoded.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // In the protocol, optional version 2 is stronger than 3.
            if (msg.OptionalVersion2 != null)
            {
                // The version 2 payload is checked first. When it is present, version 3 is never
                // read.
                EpsBandwidth? bandwidth = ConvertQualcommBandwidth(msg.OptionalVersion2.DL_BANDWIDTH);

                if (!bandwidth.HasValue)
                {
                    // An unknown version 2 bandwidth byte ends the handler here and does not fall
                    // through to version 3.
                    return;
                }

                this.UpdateBandwidthTable(
                    msg.OptionalVersion2.PHYSICAL_CELL_ID, new Earfcn(msg.OptionalVersion2.DL_FREQ), bandwidth.Value);
                return;
            }

            // Version 3 is reached only when version 2 is absent. Its DL_FREQ is cast to int to
            // build the Earfcn.
            if (msg.OptionalVersion3 != null)
            {
                EpsBandwidth? bandwidth = ConvertQualcommBandwidth(msg.OptionalVersion3.DL_BANDWIDTH);

                if (!bandwidth.HasValue)
                {
                    return;
                }

                this.UpdateBandwidthTable(
                    msg.OptionalVersion3.PHYSICAL_CELL_ID, new Earfcn((int)msg.OptionalVersion3.DL_FREQ), bandwidth.Value);
            }
        }

        /// <summary>
        /// Handles Qualcomm LTE Rrc MIB messages
        /// </summary>
        /// <param name="msg">The Qualcomm LTE Rrc MIB Message to handle.</param>
        private void OnQualcommLteRrcMibMessage(QualcommLteRrcMibMessage msg)
        {
            // In the protocol, optional version 1 is stronger than 2.
            if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
            {
                // When decoding succeeds and version 1 is present, its bandwidth byte goes through
                // the same conversion as the other handlers.
                EpsBandwidth? bandwidth = ConvertQualcommBandwidth(msg.OptionalVersion1.DownlinkBandwidth);

                if (bandwidth.HasValue)
                {
                    this.UpdateBandwidthTable(
                        msg.OptionalVersion1.PhysicalCellId, 
                        new Earfcn(msg.OptionalVersion1.Earfcn), 
                        bandwidth.Value);
                }

                // This return leaves the version 2 payload unread whenever version 1 exists, even
                // if version 1 produced no bandwidth.
                return;
            }

            // This point is reached when the first decode failed or version 1 was absent. Decoding
            // is attempted again before version 2 is read.
            if (!msg.TryDecodeMessage() || msg.OptionalVersion2 == null)
            {
                return;
            }

            {
                // Version 2 has the same shape as version 1, but its Earfcn value is cast to int
                // before the Earfcn is built.
                EpsBandwidth? bandwidth = ConvertQualcommBandwidth(msg.OptionalVersion2.DownlinkBandwidth);

                if (bandwidth.HasValue)
                {
                    this.UpdateBandwidthTable(
                        msg.OptionalVersion2.PhysicalCellId, 
                        new Earfcn((int)msg.OptionalVersion2.Earfcn), 
                        bandwidth.Value);
                }
            }
        }
        
        /// <summary>
        /// Convert a Qualcomm bandwidth to an EPS bandwidth
        /// </summary>
        /// <param name="value">The Qualcomm bandwidth.</param>
        /// <returns>The EPS bandwidth.</returns>
        private static EpsBandwidth? ConvertQualcommBandwidth(byte value)
        {
            // Six byte values are accepted, mapping in order to 1.4, 3, 5, 10, 15 and 20 MHz. For
            // example, 25 gives FiveMHz.
            switch (value)
            {
                case 6:
                    return EpsBandwidth.OnePointFourMHz;
                case 15:
                    return EpsBandwidth.ThreeMHz;
                case 25:
                    return EpsBandwidth.FiveMHz;
                case 50:
                    return EpsBandwidth.TenMHz;
                case 75:
                    return EpsBandwidth.FifteenMHz;
                case 100:
                    return EpsBandwidth.TwentyMHz;
            }

            // Any other byte, including 0, returns null, and every caller then skips the table
            // update.
            return null;
        }
    }
}
