/*
 * Publishes the serving cell's downlink EARFCN, taken from five kinds of HiSilicon messages,
 * alongside the inherited base task. OnActivate routes each message, by its identity, to a
 * handler. Every handler first decodes the message and returns with no output if decoding fails. A
 * usable EARFCN goes to CreateIfChanged. When a camp-info or RRC serving-cell message carries no
 * usable EARFCN, the handler calls CreateOutOfContext. A measurement result that lacks an EARFCN
 * is simply ignored.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.Qualcomm0x158F)]
    [ComposerDependency(MessageIdentity.Qualcomm0x1590)]
    [ComposerDependency(MessageIdentity.HiSilicon0XA413)]
    [ComposerDependency(MessageIdentity.HiSilicon0XA424)]
    [ComposerDependency(MessageIdentity.HiSilicon0xA415)]
    public class EpsServingCellDownlinkEarfcnComposer : NORRIRA.Refinement.Shared.EpsServingCellDownlinkEarfcnComposer
    {
        /// <summary>
        /// Combines the inherited BaseComposerTask with one receiver per message identity, and each
        /// receiver's predicate hands matching messages to the handler named beside it.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                new[]
                {
                    BaseComposerTask,
                    ComposerTaskBuilder
                    .Receive<HiSiliconUeCampCellInfo>(
                        msg => msg.IsMessage(MessageIdentity.HiSilicon0xA415), OnHiSiliconUeCampCellInfo),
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
                        msg => msg.IsMessage(MessageIdentity.HiSilicon0XA413), OnRrcServingCellInformationConfirmation)
                });
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkEarfcnComposer();
        }

        /// <summary>
        /// A valid, nonzero EarfcnDl is reported; an invalid field or a value of zero falls through
        /// to CreateOutOfContext.
        /// </summary>
        private void OnHiSiliconUeCampCellInfo(HiSiliconUeCampCellInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.EarfcnDl.IsValid)
            {
                var value = msg.EarfcnDl.ToInt32();
                // Zero is treated like an invalid field, so an EarfcnDl that decodes to 0 marks
                // the context lost instead of publishing 0.
                if (value != 0)
                {
                    CreateIfChanged(msg.UtcTime, msg.EarfcnDl);
                    return;
                }
            }

            CreateOutOfContext(msg.UtcTime);
        }
        /// <summary>
        /// Reads the EARFCN from the optional intra-frequency measurement part; a missing part or
        /// an invalid EARFCN returns silently, unlike the camp-info and RRC handlers, which report
        /// out of context.
        /// </summary>
        private void OnHiSiliconInterlayerCellMeasurementResult(HiSiliconInterlayerCellMeasurementResult msg)
        {
            if (!msg.TryDecodeMessage() || msg.Contents.OptionalIntraFreqMeasurement == null)
            {
                return;
            }

            var intraPayload = msg.Contents.OptionalIntraFreqMeasurement;
            var earfcn = intraPayload.GetEarfcn();

            if (!earfcn.IsValid)
            {
                return;
            }

            CreateIfChanged(msg.UtcTime, earfcn);
        }

        /// <summary>
        /// The three RRC serving-cell handlers differ only in message type, and each forwards its
        /// decoded contents to the matching ProcessContents overload.
        /// </summary>
        private void OnRrcServingCellInformation(HiSiliconLteRrcServingCellInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ProcessContents(msg.UtcTime, msg.Contents);
        }

        private void OnRrcServingCellInformationConfirmation(HiSiliconLteRrcServingCellInformationConfirmation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ProcessContents(msg.UtcTime, msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationCa(HiSiliconLteRrcServingCellInformationCa msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ProcessContents(msg.UtcTime, msg.Contents);
        }


        /// <summary>
        /// An invalid downlink EARFCN reports out of context; a valid one is passed to
        /// CreateIfChanged.
        /// </summary>
        private void ProcessContents(UtcTime utcTime, IeLteRrcServingCellInformationContents contents)
        {
            if (!contents.DownlinkEarfcn.IsValid)
            {
                CreateOutOfContext(utcTime);
                return;
            }

            CreateIfChanged(utcTime, contents.DownlinkEarfcn);
        }

        /// <summary>
        /// Applies the same rule to the carrier-aggregation contents type.
        /// </summary>
        private void ProcessContents(UtcTime utcTime, IeLteRrcServingCellInformationContentsCa contents)
        {
            if (!contents.DownlinkEarfcn.IsValid) { CreateOutOfContext(utcTime); return; }
            CreateIfChanged(utcTime, contents.DownlinkEarfcn);
        }
    }
}
