/*
 * Turns Qualcomm HSDPA decode-status log packets into HS-PDSCH code usage input by adding one
 * receive branch per supported packet identity to the shared composer's base task. Every handler
 * first requires the latest HSPA session type to be present and in context, and then requires the
 * packet to decode. Each content builder then fills a container of carriers, each holding one
 * stream, whose total counts the samples seen and whose code counts grow only for samples that
 * pass the decode-success checks. A container is passed to Create with the packet's time only when
 * the packet held at least one sample.
 */
using System;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    using Qualcomm = NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Composer for HSPDSCH Code Usage information.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Default)]
    public class HspaPdschCodeUsageComposer : Shared.HspaPdschCodeUsageComposer
    {
        /// <summary>
        /// Called when configuration for <see cref="ComposerBase{IComposerOutput}"/> is needed.
        /// </summary>
        /// <returns>Configuration for <see cref="ComposerBase{IComposerOutput}"/>.</returns>
        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice so the shared composer's own handling still runs.
            // Each receiver's predicate checks the message identity, so a typed message reaches
            // its handler only when its identity matches one of the identities listed in the class
            // attributes.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket),
                    OnQualcommHsdpaHsDecodeStatusLogPacket),
                ComposerTaskBuilder.Receive<Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket2>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2),
                    OnQualcommHsdpaHsDecodeStatusLogPacket2),
                ComposerTaskBuilder.Receive<Qualcomm.QualcommHsdpaHsDecodeStatusLogPacketVersion2>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2),
                    OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
                ComposerTaskBuilder.Receive<Qualcomm.QualcommHsdpaHsDecodeStatusPacketVersion3>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3),
                    OnQualcommHsdpaHsDecodeStatusPacketVersion3));
        }

        /// <summary>
        /// Called when the default instance of this composer is needed.
        /// Create and return a new instance of the default implementation.
        /// </summary>
        /// <returns>A new default composer instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new HspaPdschCodeUsageComposer();
        }

        #region event handler

        /// <summary>
        /// The three pre-edition-3 handlers differ only in message type, and all pass their
        /// contents to OnHsdpaDecodeStatusContents.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket(Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            // While no HSPA session type is known and in context, packets are dropped before any
            // decoding work.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) == false) return;

            // Contents are read only after a successful decode, and a packet that fails to decode
            // is dropped.
            if (msg.TryDecodeMessage() == false) return;

            OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) == false) return;

            if (msg.TryDecodeMessage() == false) return;

            OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(Qualcomm.QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) == false) return;

            if (msg.TryDecodeMessage() == false) return;

            OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
        }

        /// <summary>
        /// Builds exactly one carrier with one stream, because these older packet layouts carry no
        /// per-carrier split.
        /// </summary>
        private void OnHsdpaDecodeStatusContents(UtcTime time, Qualcomm.IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            var container = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.HspaPdschCodeUsageCurrentComposerInput();
            var carrier = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.CarrierInfo();
            var stream = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.StreamInfo();

            // The total covers every sample, including those whose codes are never added below, so
            // rejected samples still count.
            stream.TotalCodeCount = contents.Samples.Count;
            carrier.StreamData.Add(stream);
            container.CarrierData.Add(carrier);

            foreach (var sample in contents.Samples)
            {
                // A sample contributes codes only when SCCH was demodulated and valid, the DSCH
                // status is Success, and the optional info block is present, so the dereferences
                // below cannot hit null.
                if (sample.SCCH_Demodulated == 1 && sample.SCCH_Valid == 1 && sample.DschStatus == Qualcomm.HsDschStatus.Success && sample.OptionalINFO != null)
                {
                    // The offset indicator is rebuilt from its two parts as high times two plus
                    // low, so high 1 and low 1 give 3.
                    int codeOffsetIndicator = (sample.OptionalINFO.CodeOffsetIndicator_high * 2) + sample.OptionalINFO.CodeOffsetIndicator_low;
                    var numberOfCodes = NORRIRA.InformationElement.HspaPdschCodeUsageCurrent.CalculateNumberOfCodes(sample.OptionalINFO.CodeGroupIndicator, codeOffsetIndicator);
                    // A result of zero or less adds nothing to the stream.
                    if (numberOfCodes > 0) NORRIRA.InformationElement.HspaPdschCodeUsageCurrent.AddCodeCount(numberOfCodes, stream);
                }
            }

            // A packet with no samples creates no output, even though the empty container was
            // built.
            if (contents.Samples.Count > 0) this.Create(time, container);
        }

        /// <summary>
        /// Version 3 packets carry one of several optional bodies, and the body that is present
        /// decides which builder runs.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(Qualcomm.QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) == false) return;

            if (msg.TryDecodeMessage() == false) return;

            // Only the first non-null body is used, checked from version 4 upward. Versions 6, 8,
            // 9 and 10 share one builder because they expose the same generic contents type. If no
            // listed body is present, nothing is created.
            if (msg.OptionalVersion4 != null) OnHsdpaDecodeStatusV4Contents(msg.UtcTime, msg.OptionalVersion4);
            else if (msg.OptionalVersion5 != null) OnHsdpaDecodeStatusV5Contents(msg.UtcTime, msg.OptionalVersion5);
            else if (msg.OptionalVersion6 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion6);
            else if (msg.OptionalVersion8 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion8);
            else if (msg.OptionalVersion9 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion9);
            else if (msg.OptionalVersion10 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion10);
        }
        
        /// <summary>
        /// Unlike the older layouts, the number of codes is read directly from FINumberOfCodes
        /// instead of being computed from group and offset indicators.
        /// </summary>
        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, Qualcomm.IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            var container = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.HspaPdschCodeUsageCurrentComposerInput();
            var carrier = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.CarrierInfo();
            var stream = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.StreamInfo();

            stream.TotalCodeCount = contents.Samples.Count;
            carrier.StreamData.Add(stream);
            container.CarrierData.Add(carrier);

            foreach (var sample in contents.Samples)
            {
                var details = sample.OptionalDetails;
                // This check is looser than in the other builders: any DSCH status other than
                // Failure is accepted, and there is no separate SCCH-valid flag.
                if (details != null && sample.ScchAttempted == Qualcomm.TrueBit.True && sample.DschStatusTb1 != Qualcomm.HsDschStatus.Failure)
                {
                    if (details.OptionalScchPart1Case1 != null)
                    {
                        var numberOfCodes = details.OptionalScchPart1Case1.FINumberOfCodes;
                        // The code count is cast to int before it is added to the single stream.
                        if (numberOfCodes > 0) NORRIRA.InformationElement.HspaPdschCodeUsageCurrent.AddCodeCount((int)numberOfCodes, stream);
                    }
                }
            }

            if (contents.Samples.Count > 0) this.Create(time, container);
        }

        /// <summary>
        /// Computes the code count the same way as the pre-edition-3 path, except that the offset
        /// indicator arrives as a single byte rather than as high and low parts.
        /// </summary>
        private void OnHsdpaDecodeStatusV5Contents(UtcTime time, Qualcomm.IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            var container = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.HspaPdschCodeUsageCurrentComposerInput();
            var carrier = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.CarrierInfo();
            var stream = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.StreamInfo();

            stream.TotalCodeCount = contents.Samples.Count;
            carrier.StreamData.Add(stream);
            container.CarrierData.Add(carrier);

            foreach (var sample in contents.Samples)
            {
                // All three flags must hold: SCCH attempted, SCCH valid, and DSCH status Success.
                if (sample.ScchAttempted == 1 && sample.ScchValid == 1 && sample.DschStatus == Qualcomm.HsDschStatus.Success)
                {
                    if (sample.OptionalScchData != null)
                    {
                        byte coi = sample.OptionalScchData.CodeOffsetIndicator;
                        byte pribenia = sample.OptionalScchData.CodeGroupIndicator;
                        byte numberOfCodes = NORRIRA.InformationElement.HspaPdschCodeUsageCurrent.CalculateNumberOfCodes(pribenia, coi);
                        if (numberOfCodes > 0) NORRIRA.InformationElement.HspaPdschCodeUsageCurrent.AddCodeCount((int)numberOfCodes, stream);
                    }
                }
            }

            if (contents.Samples.Count > 0) this.Create(time, container);
        }

        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, Qualcomm.IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
        {
            var container = new NORRIRA.InformationElement.Hspa.CodeUsageInformation.HspaPdschCodeUsageCurrentComposerInput();

            // There are two carriers when the header enables dual carrier, and one otherwise. Each
            // carrier gets exactly one stream, and UpdateCarrierInfo always works on stream index
            // 0.
            int numberOfCarriers = (contents.Header.DualCarrierEnabled == Qualcomm.EnabledBit.Enabled) ? 2 : 1;
            for (int i = 0; i < numberOfCarriers; i++)
            {
                container.CarrierData.Add(new NORRIRA.InformationElement.Hspa.CodeUsageInformation.CarrierInfo());
                container.CarrierData[i].StreamData.Add(new NORRIRA.InformationElement.Hspa.CodeUsageInformation.StreamInfo());
            }

            // Unlike the other builders, the totals here grow per carrier sample inside
            // UpdateCarrierInfo rather than being set from the sample count. For example, three
            // dual-carrier samples that each hold both a primary and a secondary part give each
            // carrier a total of 3.
            foreach (var sample in contents.Samples)
            {
                if (sample.OptionalSingleCarrierSample != null)
                {
                    // A single-carrier sample always updates the first carrier.
                    UpdateCarrierInfo(sample.OptionalSingleCarrierSample, container.CarrierData[0]);
                }
                else if (sample.OptionalDualCarrier != null)
                {
                    // The primary and secondary parts are checked independently, so a dual-carrier
                    // sample may update one carrier, both, or neither.
                    if (sample.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                    {
                        var primarySample = sample.OptionalDualCarrier.OptionalPrimaryCarrierSample;
                        UpdateCarrierInfo(primarySample, container.CarrierData[0]);
                    }

                    if (sample.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
                    {
                        var secondarySample = sample.OptionalDualCarrier.OptionalSecondaryCarrierSample;
                        UpdateCarrierInfo(secondarySample, container.CarrierData[1]);
                    }
                }
            }

            // A packet with no samples creates no output, so the carrier and stream structure
            // built above is discarded.
            if (contents.Samples.Count > 0) this.Create(time, container);
        }

        /// <summary>
        /// Shared by the primary, secondary and single-carrier paths so that every carrier applies
        /// the same acceptance rules.
        /// </summary>
        private static void UpdateCarrierInfo(Qualcomm.IeHsDecodeStatusSampleElementDetails sample, NORRIRA.InformationElement.Hspa.CodeUsageInformation.CarrierInfo carrier)
        {
            // The total is incremented before any of the checks below, so a sample counts toward
            // its carrier even when it adds no codes.
            carrier.StreamData[0].TotalCodeCount += 1;

            var details = sample.OptionalDetails;
            // Each early return below rejects the sample for code counting only, and the total it
            // already added stays in place.
            if (details == null) return;

            // These conditions match the version 4 builder: SCCH must have been attempted, the
            // first transport block must not be Failure, and the part-1 case-1 details must exist.
            if (sample.ScchAttempted != Qualcomm.TrueBit.True) return;
            if (sample.DschStatusTb1 == Qualcomm.HsDschStatus.Failure) return;
            if (details.OptionalScchPart1Case1 == null) return;

            var numberOfCodes = details.OptionalScchPart1Case1.FINumberOfCodes;
            // A code count of zero or less is ignored. Any other value is cast to int and added to
            // the carrier's single stream.
            if (numberOfCodes > 0) NORRIRA.InformationElement.HspaPdschCodeUsageCurrent.AddCodeCount((int)numberOfCodes, carrier.StreamData[0]);
        }
        #endregion
    }
}
