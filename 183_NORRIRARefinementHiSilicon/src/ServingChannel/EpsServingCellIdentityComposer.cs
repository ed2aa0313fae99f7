/*
 * Publishes the serving cell's physical cell identity, taken from the same five HiSilicon message
 * kinds, alongside the inherited SharedComposerTask. Each handler decodes its message and returns
 * with no output if decoding fails. The camp-info and RRC handlers skip the value 0xFFFF without
 * reporting anything. The measurement handler takes the first intra-frequency cell. The
 * carrier-aggregation handler builds a list of primary and secondary identities, and it is the
 * only handler here that can call CreateOutOfContext.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    [ComposerDependency(MessageIdentity.HiSilicon0xA415)]
    [ComposerDependency(MessageIdentity.Qualcomm0x158F)]
    [ComposerDependency(MessageIdentity.Qualcomm0x1590)]
    [ComposerDependency(MessageIdentity.HiSilicon0XA413)]
    [ComposerDependency(MessageIdentity.HiSilicon0XA424)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsServingCellIdentityComposer : NORRIRA.Refinement.Shared.EpsServingCellIdentityComposer
    {
        /// <summary>
        /// Pairs the inherited SharedComposerTask with one receiver per message identity, and each
        /// receiver routes its message to a handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                    ComposerTaskBuilder
                    .Receive<HiSiliconUeCampCellInfo>(
                        msg => msg.IsMessage(MessageIdentity.HiSilicon0xA415), OnUeCampCellInfo),
                    ComposerTaskBuilder
                    .Receive<HiSiliconInterlayerCellMeasurementResult>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm0x158F),
                        OnHiSiliconInterlayerCellMeasurementResult),
                    ComposerTaskBuilder
                    .Receive<HiSiliconLteRrcServingCellInformation>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm0x1590), OnRrcServingCellInformation),
                    ComposerTaskBuilder
                    .Receive<HiSiliconLteRrcServingCellInformationCa>(
                        msg => msg.IsMessage(MessageIdentity.HiSilicon0XA424),
                        OnHiSiliconLteRrcServingCellInformationCa),
                    ComposerTaskBuilder
                    .Receive<HiSiliconLteRrcServingCellInformationConfirmation>(
                        msg => msg.IsMessage(MessageIdentity.HiSilicon0XA413), OnRrcServingCellInformationConfirmation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellIdentityComposer();
        }

        /// <summary>
        /// A PhyCellId of 0xFFFF produces no output; any other value is cast to int and passed to
        /// CreateIfChanged.
        /// </summary>
        private void OnUeCampCellInfo(HiSiliconUeCampCellInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.PhyCellId != 0xFFFF)
            {
                CreateIfChanged(msg.UtcTime, (int)msg.PhyCellId);
            }
        }
        /// <summary>
        /// Treats the first entry of the intra-frequency result list as the serving cell; a missing
        /// payload or an empty list produces nothing.
        /// </summary>
        private void OnHiSiliconInterlayerCellMeasurementResult(HiSiliconInterlayerCellMeasurementResult msg)
        {
            if (msg.TryDecodeMessage())
            {
                var intraPayload = msg.Contents.OptionalIntraFreqMeasurement;
                if (intraPayload != null)
                {
                    var firstIntraFreqCell = intraPayload.IntraFrequencyMeasurementResult
                        .FirstOrDefault(); 
                    if (firstIntraFreqCell != null)
                    {
                        CreateIfChanged(msg.UtcTime, (int)firstIntraFreqCell.CellId);
                    }
                }
            }
        }
        /// <summary>
        /// Decodes the message and forwards its contents; a failed decode produces nothing.
        /// </summary>
        private void OnRrcServingCellInformation(HiSiliconLteRrcServingCellInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ProcessContents(msg.UtcTime, msg.Contents);
        }

        /// <summary>
        /// Follows the same path as the plain RRC handler for the confirmation message.
        /// </summary>
        private void OnRrcServingCellInformationConfirmation(HiSiliconLteRrcServingCellInformationConfirmation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ProcessContents(msg.UtcTime, msg.Contents);
        }

        /// <summary>
        /// Builds a list whose first slot holds the primary identity and whose second holds the
        /// secondary identity; only OptionalScellData[0] is examined, whatever the count.
        /// </summary>
        private void OnHiSiliconLteRrcServingCellInformationCa(HiSiliconLteRrcServingCellInformationCa msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var cellList = new List<int?>();

            if (msg.Contents.PhysicalCellIdentity != 0xFFFF)
            {
                cellList.Add(msg.Contents.PhysicalCellIdentity);
            }

            // Without secondary data, the primary is reported alone, or the handler reports out of
            // context if the primary was 0xFFFF.
            if (msg.Contents.OptionalScellData == null || msg.Contents.OptionalScellData.Count <= 0)
            {
                if (cellList.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, cellList);
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            var scellData = msg.Contents.OptionalScellData[0];
            // The secondary entry counts only when its identity is not 0xFFFF and its carrier is
            // flagged CarrierValid.
            if (scellData.PhysicalCellIdentity != 0xFFFF && scellData.IsCarrierValid == IsCarrierValid.CarrierValid)
            {
                // A null placeholder keeps the secondary in the second slot: a primary of 0xFFFF
                // with a secondary of 120 gives [null, 120], and a primary of 5 gives [5, 120].
                if (cellList.Count == 0)
                {
                    cellList.Add(null);
                }

                cellList.Add(scellData.PhysicalCellIdentity);
            }

            // The list can be empty here only when the primary was 0xFFFF and the secondary was
            // rejected.
            if (cellList.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, cellList);
                return;
            }

            CreateOutOfContext(msg.UtcTime);
        }


        /// <summary>
        /// Used by the plain and confirmation handlers; 0xFFFF is skipped with no output, whereas
        /// the carrier-aggregation path reports out of context.
        /// </summary>
        private void ProcessContents(UtcTime utcTime, IeLteRrcServingCellInformationContents contents)
        {
            if (contents.PhysicalCellIdentity != 0xFFFF)
            {
                CreateIfChanged(utcTime, contents.PhysicalCellIdentity);
            }
        }
    }
}
