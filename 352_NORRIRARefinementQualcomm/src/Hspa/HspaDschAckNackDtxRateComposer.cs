/*
 * Turns decoded uplink HS-DPCCH log packets into ACK, NACK and DTX counts and rates, keyed by
 * carrier and stream. OnActivate adds three packet handlers beside the base task. Each handler
 * needs a current HSPA session type and a successful decode, then picks a counting path by which
 * optional payload the packet or its first sample carries. Every path fills four fresh two-level
 * counters (carrier key → stream key → count): one each for ACK, NACK and DTX, plus a total across
 * all outcomes. CreateInformationElements then flattens these through descriptors into the base
 * class's count and rate elements, or zeroed values. No counter survives past the packet it was
 * built for.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// Subscribes to three message identities from the Qualcomm producer; results are published
    /// through the Create* methods of the shared base composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordQ_Hsdpa_UL_HS_DPCCH_Report)]
    [ComposerDependency(MessageIdentity.HsdpaUlHsDpcchInformationLogVersion2)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)17163)]
    public class HspaDschAckNackDtxRateComposer : Shared.HspaDschAckNackDtxRateComposer
    {
        /// <summary>
        /// Carrier keys are consecutive, starting at the minimum key of the rate descriptor's first
        /// dimension; if that minimum were 0, carriers would be keys 0, 1, 2 and 3.
        /// </summary>
        private static readonly int PrimaryCarrierKey = HspaDschAckRateDescriptor.Instance.DimensionInformation[0].MinDimensionKey;
        private static readonly int SecondaryCarrierKey = PrimaryCarrierKey + 1;
        private static readonly int ThirdCarrierKey = PrimaryCarrierKey + 2;
        private static readonly int FourthCarrierKey = PrimaryCarrierKey + 3;
        /// <summary>
        /// Stream keys come from the rate descriptor's second dimension in the same way, so a
        /// (carrier, stream) pair maps to one coordinate in each descriptor.
        /// </summary>
        private static readonly int FirstStreamKey = HspaDschAckRateDescriptor.Instance.DimensionInformation[1].MinDimensionKey;
        private static readonly int SecondStreamKey = FirstStreamKey + 1;

        /// <summary>
        /// Each receive filters on the exact message identity, so a packet reaches a handler only
        /// when its identity matches that handler; anything else is left to the base task through
        /// the choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsdpaUlHsDpcchDebugLogPacket>(
                    msg => msg.IsMessage((MessageIdentity)17163),
                    OnQualcommHsdpaUlHsDpcchDebugLogPacket),
                ComposerTaskBuilder.Receive<QualcommHsdpaUlHsDpcchInformationLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordQ_Hsdpa_UL_HS_DPCCH_Report),
                    OnQualcommHsdpaUlHsDpcchInformationLogPacket),
                ComposerTaskBuilder.Receive<QualcommHsdpaUlHsDpcchInformationLogPacketVersion2>(
                    msg => msg.IsMessage(MessageIdentity.HsdpaUlHsDpcchInformationLogVersion2),
                    OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2));
        }

        /// <summary>
        /// The composer holds only static readonly keys, so a new instance carries no counting
        /// state over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaDschAckNackDtxRateComposer();
        }

        private void OnQualcommHsdpaUlHsDpcchDebugLogPacket(QualcommHsdpaUlHsDpcchDebugLogPacket msg)
        {
            // The && short-circuits, so a packet is not decoded at all while no HSPA session type
            // is known in context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // This packet type always carries single-carrier items, so it goes through the
                // same dispatcher as the version-1 layout.
                OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents.Samples);
            }
        }

        private void OnQualcommHsdpaUlHsDpcchInformationLogPacket(QualcommHsdpaUlHsDpcchInformationLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents.Samples);
            }
        }

        private void OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2(QualcommHsdpaUlHsDpcchInformationLogPacketVersion2 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // Only the first non-null payload is used, checked in the order 0, 2, 3, 1.
                // Versions 0 and 2 share the multi-carrier item type, version 3 has its own, and
                // version 1 uses the single-carrier items; a packet with none of them produces no
                // output.
                if (msg.OptionalVersion0 != null)
                {
                    OnHsdpaUplinkDpcchContentsMultiCarrier(msg.UtcTime, msg.OptionalVersion0.SamplesMc);
                }
                else if (msg.OptionalVersion2 != null)
                {
                    OnHsdpaUplinkDpcchContentsMultiCarrier(msg.UtcTime, msg.OptionalVersion2.SamplesMc);
                }
                else if (msg.OptionalVersion3 != null)
                {
                    OnHsdpaUplinkDpcchContentsMultiCarrierV3(msg.UtcTime, msg.OptionalVersion3.SamplesMc);
                }
                else if (msg.OptionalVersion1 != null)
                {
                    OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.OptionalVersion1.Samples);
                }
            }
        }

        /// <summary>
        /// The path is chosen from the first sample alone, and every sample is then read under that
        /// layout. An empty list emits nothing, not even zeroed values.
        /// </summary>
        private void OnHsdpaUplinkDpcchContents(UtcTime time, IReadOnlyList<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            if (samples.Count > 0)
            {
                // True only when the current session type is F_DperDc.
                var isMimoSessionAndDualCellFalse = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && LatestHspaSessionType.Value == HspaSessionTypeValue.F_DperDc;
                // The MIMO path is taken when the first sample has a MimoVersion1 payload, or a
                // MimoVersion0 payload during an F_DperDc session. For example, MimoVersion0 in
                // any other session type falls through to the single-carrier branch.
                if ((isMimoSessionAndDualCellFalse && samples[0].OptionalMimoVersion0 != null) || samples[0].OptionalMimoVersion1 != null)
                {
                    ProcessHsdpaUplinkDpcchMimoContents(time, samples);
                }
                else if (samples[0].OptionalMimoVersion0 != null || samples[0].OptionalPREREV2b != null)
                {
                    ProcessHsdpaUplinkNonMimoSingleCarrierContents(time, samples);
                }
            }
        }

        /// <summary>
        /// Counts every sample on the primary carrier and first stream only, reading the outcome
        /// from whichever of the two payloads is present.
        /// </summary>
        private void ProcessHsdpaUplinkNonMimoSingleCarrierContents(UtcTime time, IEnumerable<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            var ackCounter = CreateCounter();
            var nackCounter = CreateCounter();
            var dtxCounter = CreateCounter();
            var sumCounter = CreateCounter();
            byte ackNack;
            foreach (var sample in samples)
            {
                // Reset for each sample so one that lacks both payloads never reuses the previous
                // sample's value.
                ackNack = 255;
                if (sample.OptionalMimoVersion0 != null)
                {
                    ackNack = sample.OptionalMimoVersion0.ackNack;
                }
                else if (sample.OptionalPREREV2b != null)
                {
                    ackNack = sample.OptionalPREREV2b.ackNack;
                }

                // Only the Ack, Nack and Dtx values are counted. Any other value, including Pre
                // and Post, is added to no counter and not to the total, unlike in OnMimoVersion0.
                if (ackNack == (byte)AckNackTypesVersion0.Ack)
                {
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey);
                }
                else if (ackNack == (byte)AckNackTypesVersion0.Nack)
                {
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey);
                }
                else if (ackNack == (byte)AckNackTypesVersion0.Dtx)
                {
                    IncreaseCounterAndSum(sumCounter, dtxCounter, PrimaryCarrierKey, FirstStreamKey);
                }
            }

            // Passing false makes ACK and NACK rates use ACK+NACK as the denominator, while DTX
            // uses the total. For example, 6 ACK, 2 NACK and 2 DTX give an ACK rate of 6/8, a NACK
            // rate of 2/8 and a DTX rate of 2/10.
            CreateInformationElements(time, ackCounter, nackCounter, dtxCounter, sumCounter, false);
        }

        /// <summary>
        /// Seeds only the primary and secondary carrier entries, each with an empty stream map.
        /// IncreaseCounter needs the carrier entry to exist already, and a carrier with no recorded
        /// stream adds nothing to the flattened output.
        /// </summary>
        private static Dictionary<int, Dictionary<int, int>> CreateCounter()
        {
            var sumCounter = new Dictionary<int, Dictionary<int, int>>();
            sumCounter[PrimaryCarrierKey] = new Dictionary<int, int>();
            sumCounter[SecondaryCarrierKey] = new Dictionary<int, int>();
            return sumCounter;
        }

        /// <summary>
        /// A null outcome counter means only the total is raised. Pre, Post and unrecognised
        /// statuses use this to enlarge rate denominators without adding to any outcome count.
        /// </summary>
        private static void IncreaseCounterAndSum(Dictionary<int, Dictionary<int, int>> sum, Dictionary<int, Dictionary<int, int>> counter, int carrier, int stream)
        {
            if (counter != null)
            {
                IncreaseCounter(counter, carrier, stream);
            }
            
            IncreaseCounter(sum, carrier, stream);
        }

        /// <summary>
        /// The first hit on a stream stores 1, so any stored count is at least 1. A carrier key
        /// missing from the outer map throws NotSupportedException.
        /// </summary>
        private static void IncreaseCounter(Dictionary<int, Dictionary<int, int>> counter, int carrier, int stream)
        {
            if (counter.ContainsKey(carrier))
            {
                if (counter[carrier].ContainsKey(stream))
                {
                    counter[carrier][stream] += 1;
                }
                else
                {
                    counter[carrier][stream] = 1;
                }
            }
            else
            {
                throw new NotSupportedException("Counter at this point cannot be null.");
            }
        }

        /// <summary>
        /// Decodes MIMO-style samples, where one sample can report two outcomes split across
        /// streams or across carriers.
        /// </summary>
        private void ProcessHsdpaUplinkDpcchMimoContents(UtcTime time, IEnumerable<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            var sumCounter = CreateCounter();
            var ackCounter = CreateCounter();
            var nackCounter = CreateCounter();
            var dtxCounter = CreateCounter();
            // The dual-carrier flag is read once per packet and stays false when the internal HSPA
            // information is absent, out of context or has no value.
            var isDualCarrierVar = false;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalHspaInformation) && LatestInternalHspaInformation.Value.IsDualCarrierActive.HasValue)
            {
                isDualCarrierVar = LatestInternalHspaInformation.Value.IsDualCarrierActive.Value;
            }

            foreach (var sample in samples)
            {
                // Samples with a MimoVersion0 payload use the version-0 table; every other sample
                // is read as MimoVersion1.
                if (sample.OptionalMimoVersion0 != null)
                {
                    OnMimoVersion0(sumCounter, ackCounter, nackCounter, dtxCounter, sample.OptionalMimoVersion0);
                }
                else
                {
                    OnMimoVersion1(sumCounter, ackCounter, nackCounter, dtxCounter, sample.OptionalMimoVersion1, isDualCarrierVar);
                }
            }

            // Uses the default denominator, so every rate, ACK and NACK included, is relative to
            // the total, which also holds DTX and Pre/Post samples.
            CreateInformationElements(time, ackCounter, nackCounter, dtxCounter, sumCounter);
        }

        /// <summary>
        /// Maps each combined code to per-carrier outcomes. Codes named Mimo split between the
        /// primary carrier's first and second streams. Codes named Dc split between the first
        /// stream of the primary and secondary carriers. Single-carrier codes add a
        /// secondary-carrier DTX only while dual carrier is active. Values not listed are ignored
        /// entirely, including in the total.
        /// </summary>
        private static void OnMimoVersion1(
           Dictionary<int, Dictionary<int, int>> sumCounter,
           Dictionary<int, Dictionary<int, int>> ackCounter,
           Dictionary<int, Dictionary<int, int>> nackCounter,
           Dictionary<int, Dictionary<int, int>> dtxCounter,
           IeCqiEdition2 sample,
           bool isDualCarrierActive)
        {
            switch ((AckNackTypesVersion1)sample.ackNack)
            {
                // With dual carrier active, one sample of this code raises the total on two
                // coordinates: an ACK on the primary carrier and a DTX on the secondary carrier.
                case AckNackTypesVersion1.AckDtxForScOrDc:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    if (isDualCarrierActive) IncreaseCounterAndSum(sumCounter, dtxCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
                case AckNackTypesVersion1.NackDtxForScOrDc:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    if (isDualCarrierActive) IncreaseCounterAndSum(sumCounter, dtxCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
                case AckNackTypesVersion1.DtxOrDtxDtx:
                    IncreaseCounterAndSum(sumCounter, dtxCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    if (isDualCarrierActive) IncreaseCounterAndSum(sumCounter, dtxCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
                case AckNackTypesVersion1.AckAckMimo:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, SecondStreamKey); //Primary Carrier, 2nd stream
                    break;
                case AckNackTypesVersion1.NackAckDc:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, ackCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
                // Unlike the other Dc codes, this one is counted only while dual carrier is
                // active; otherwise the sample leaves every counter, the total included,
                // unchanged.
                case AckNackTypesVersion1.DtxAckOnlyDc:
                    if (isDualCarrierActive)
                    {
                        IncreaseCounterAndSum(sumCounter, dtxCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                        IncreaseCounterAndSum(sumCounter, ackCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    }
                    break;
                case AckNackTypesVersion1.AckNackMimo:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, SecondStreamKey); //Primary Carrier, 2nd stream
                    break;
                case AckNackTypesVersion1.NackAckMimo:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, SecondStreamKey); //Primary Carrier, 2nd stream
                    break;
                case AckNackTypesVersion1.AckNackDc:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, nackCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
                // Pre and Post enter only the primary-carrier total, lowering every primary
                // first-stream rate without counting as an outcome.
                case AckNackTypesVersion1.Pre:
                case AckNackTypesVersion1.Post:
                    IncreaseCounterAndSum(sumCounter, null, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    break;
                case AckNackTypesVersion1.NackNackMimo:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, SecondStreamKey); //Primary Carrier, 2nd stream
                    break;
                case AckNackTypesVersion1.NackNackDc:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, nackCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
                case AckNackTypesVersion1.DtxNackOnlyDc:
                    IncreaseCounterAndSum(sumCounter, dtxCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, nackCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
                case AckNackTypesVersion1.AckAckDc:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, ackCounter, SecondaryCarrierKey, FirstStreamKey); //Secondary Carrier, 1st stream
                    break;
            }
        }

        /// <summary>
        /// Version-0 codes all stay on the primary carrier. A two-part code splits across the two
        /// streams, so AckNack adds one ACK on stream 1, one NACK on stream 2, and 1 to the total
        /// of each stream.
        /// </summary>
        private static void OnMimoVersion0(
            Dictionary<int, Dictionary<int, int>> sumCounter,
            Dictionary<int, Dictionary<int, int>> ackCounter,
            Dictionary<int, Dictionary<int, int>> nackCounter,
            Dictionary<int, Dictionary<int, int>> dtxCounter,
            IeMimoItem sample)
        {
            switch (((AckNackTypesVersion0)sample.ackNack))
            {
                case AckNackTypesVersion0.Ack:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    break;
                case AckNackTypesVersion0.Nack:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    break;
                case AckNackTypesVersion0.Dtx:
                    IncreaseCounterAndSum(sumCounter, dtxCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    break;
                case AckNackTypesVersion0.AckAck:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, SecondStreamKey);  //Primary Carrier, 2nd stream
                    break;
                case AckNackTypesVersion0.NackAck:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, SecondStreamKey); //Primary Carrier, 2nd stream
                    break;
                case AckNackTypesVersion0.NackNack:
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, SecondStreamKey);  //Primary Carrier, 2nd stream
                    break;
                case AckNackTypesVersion0.AckNack:
                    IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, SecondStreamKey);  //Primary Carrier, 2nd stream
                    break;
                // Counted in the total only, as in OnMimoVersion1.
                case AckNackTypesVersion0.Pre:
                case AckNackTypesVersion0.Post:
                    IncreaseCounterAndSum(sumCounter, null, PrimaryCarrierKey, FirstStreamKey); //Primary Carrier, 1st stream
                    break;
            }
        }

        /// <summary>
        /// Carrier 1's status is always passed on, with a null status then skipped by the nullable
        /// overload. Carriers 2 to 4 are processed only when present, and every carrier is counted
        /// on its first stream.
        /// </summary>
        private void OnHsdpaUplinkDpcchContentsMultiCarrier(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> samples)
        {            
            Dictionary<int, Dictionary<int, int>> ackCounter = CreateCounter(); //Collect ACK samples 
            Dictionary<int, Dictionary<int, int>> nackCounter = CreateCounter(); //Collect NACK samples 
            Dictionary<int, Dictionary<int, int>> dtxCounter = CreateCounter(); //Collect DTX samples 
            Dictionary<int, Dictionary<int, int>> sumCounter = CreateCounter(); //Counter for all samples outcome for each carrier and streams

            foreach (var sample in samples)
            {
                ProcessAckNackStatus(sample.AckNackStatusCarrier1, PrimaryCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);

                if (sample.OptionalAckNackStatusCarrier2 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier2, SecondaryCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);
                }

                if (sample.OptionalAckNackStatusCarrier3 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier3, ThirdCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);
                }

                if (sample.OptionalAckNackStatusCarrier4 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier4, FourthCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);
                }
            }
            // Uses the default denominator, so each rate is relative to all outcomes recorded for
            // that carrier.
            CreateInformationElements(utcTime, ackCounter, nackCounter, dtxCounter, sumCounter);
        }

        /// <summary>
        /// Counts exactly as OnHsdpaUplinkDpcchContentsMultiCarrier does, over the V3 item type.
        /// </summary>
        private void OnHsdpaUplinkDpcchContentsMultiCarrierV3(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3> samples)
        {
            Dictionary<int, Dictionary<int, int>> ackCounter = CreateCounter(); //Collect ACK samples 
            Dictionary<int, Dictionary<int, int>> nackCounter = CreateCounter(); //Collect NACK samples 
            Dictionary<int, Dictionary<int, int>> dtxCounter = CreateCounter(); //Collect DTX samples 
            Dictionary<int, Dictionary<int, int>> sumCounter = CreateCounter(); //Counter for all samples outcome for each carrier and streams

            foreach (var sample in samples)
            {
                ProcessAckNackStatus(sample.AckNackStatusCarrier1, PrimaryCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);

                if (sample.OptionalAckNackStatusCarrier2 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier2, SecondaryCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);
                }

                if (sample.OptionalAckNackStatusCarrier3 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier3, ThirdCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);
                }

                if (sample.OptionalAckNackStatusCarrier4 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier4, FourthCarrierKey, ackCounter, nackCounter, dtxCounter, sumCounter);
                }
            }
            
            CreateInformationElements(utcTime, ackCounter, nackCounter, dtxCounter, sumCounter);
        }

        /// <summary>
        /// A null status is skipped completely and does not raise the total.
        /// </summary>
        private static void ProcessAckNackStatus(AckNackStatusMultiCarrier? ackNackStatus, int carrierIndex, Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> nackCounter, Dictionary<int, Dictionary<int, int>> dtxCounter, Dictionary<int, Dictionary<int, int>> sumCounter)
        {
            if (ackNackStatus != null)
            {
                ProcessAckNackStatus(ackNackStatus.Value, carrierIndex, ackCounter, nackCounter, dtxCounter, sumCounter);
            }
        }

        /// <summary>
        /// Any status other than Dtx, Ack or Nack is counted only in the total, as a sample that
        /// counts toward rates but toward no outcome.
        /// </summary>
        private static void ProcessAckNackStatus(AckNackStatusMultiCarrier ackNackStatus, int carrierIndex, Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> nackCounter, Dictionary<int, Dictionary<int, int>> dtxCounter, Dictionary<int, Dictionary<int, int>> sumCounter)
        {
            switch (ackNackStatus)
            {
                case AckNackStatusMultiCarrier.Dtx:
                    IncreaseCounterAndSum(sumCounter, dtxCounter, carrierIndex, FirstStreamKey);
                    break;
                case AckNackStatusMultiCarrier.Ack:
                    IncreaseCounterAndSum(sumCounter, ackCounter, carrierIndex, FirstStreamKey);
                    break;
                case AckNackStatusMultiCarrier.Nack:
                    IncreaseCounterAndSum(sumCounter, nackCounter, carrierIndex, FirstStreamKey);
                    break;
                default:
                    IncreaseCounterAndSum(sumCounter, null, carrierIndex, FirstStreamKey);
                    break;
            }
        }

        /// <summary>
        /// Emits ACK, NACK and DTX elements independently. An outcome with no counted coordinate
        /// gets zeroed values, while the others still get counts and rates.
        /// </summary>
        private void CreateInformationElements(UtcTime time, Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> nackCounter, Dictionary<int, Dictionary<int, int>> dtxCounter,
            Dictionary<int, Dictionary<int, int>> sumCounter, bool useSumCounterForAckNackRate = true)
        {
            // Only the primary and secondary totals are checked here; when both are empty, all
            // three outcomes are zeroed and no rate is computed.
            if ((sumCounter[PrimaryCarrierKey].Count > 0 || sumCounter[SecondaryCarrierKey].Count > 0))
            {
                // The count dictionary is empty exactly when no (carrier, stream) pair saw an ACK,
                // because stream entries only exist once counted.
                var count = CreateIeCountDictionary(HspaDschAckCountDescriptor.Instance, ackCounter);
                if (count.Count > 0)
                {
                    base.CreateDschAckCount(time, count);

                    // The rate is computed only when counts exist, and it shares its denominator
                    // choice with the NACK rate below.
                    if (useSumCounterForAckNackRate)
                    {
                        base.CreateDschAckRate(time, CreateIeRateDictionary(HspaDschAckRateDescriptor.Instance, ackCounter, sumCounter));
                    }
                    else
                    {
                        base.CreateDschAckRate(time, CreateIeRateDictionary(HspaDschAckRateDescriptor.Instance, ackCounter, SummarizeDictionary(ackCounter, nackCounter)));
                    }
                }
                else
                {
                    base.CreateZeroedAckValues(time);
                }

                var nackCountDictionary = CreateIeCountDictionary(HspaDschNackCountDescriptor.Instance, nackCounter);
                if (nackCountDictionary.Count > 0)
                {
                    base.CreateDschNackCount(time, nackCountDictionary);
                    // Same denominator choice as the ACK rate, so with false, ACK and NACK rates
                    // for a coordinate add up to 1.
                    base.CreateDschNackRate(time, useSumCounterForAckNackRate ?
                        CreateIeRateDictionary(HspaDschNackRateDescriptor.Instance, nackCounter, sumCounter) :
                        CreateIeRateDictionary(HspaDschNackRateDescriptor.Instance, nackCounter, SummarizeDictionary(ackCounter, nackCounter)));
                }
                else
                {
                    base.CreateZeroedNackValues(time);
                }

                var dtxCount = CreateIeCountDictionary(HspaDschDtxCountDescriptor.Instance, dtxCounter);
                if (dtxCount.Count > 0)
                {
                    base.CreateDschDtxCount(time, dtxCount);
                    // DTX is always measured against the total, whatever the flag says.
                    base.CreateDschDtxRate(time, CreateIeRateDictionary(HspaDschDtxRateDescriptor.Instance, dtxCounter, sumCounter));
                }
                else
                {
                    base.CreateZeroedDtxValues(time);
                }
            }
            else
            {
                base.CreateZeroedAckValues(time);
                base.CreateZeroedNackValues(time);
                base.CreateZeroedDtxValues(time);
            }
        }

        /// <summary>
        /// Builds the elementwise sum of two nested counters over the union of their keys. The
        /// first pass adds NACK to every ACK coordinate; the second copies coordinates seen only in
        /// NACK. For example, ACK {P:{S1:6}} and NACK {P:{S1:2, S2:1}} give {P:{S1:8, S2:1}}.
        /// </summary>
        private static Dictionary<int, Dictionary<int, int>> SummarizeDictionary(Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> nackCounter)
        {
            var outPut = new Dictionary<int, Dictionary<int, int>>();
            int count;
            foreach (var ackItem in ackCounter)
            {
                foreach (var carrierItem in ackItem.Value)
                {
                    count = 0;
                    if (nackCounter.ContainsKey(ackItem.Key) && nackCounter[ackItem.Key].ContainsKey(carrierItem.Key))
                    {
                        count = nackCounter[ackItem.Key][carrierItem.Key];
                    }
                    if (!outPut.ContainsKey(ackItem.Key))
                    {
                        outPut[ackItem.Key] = new Dictionary<int, int>();
                    }
                    outPut[ackItem.Key][carrierItem.Key] = carrierItem.Value + count;
                }

            }
            foreach (var item in nackCounter)
            {
                foreach (var keyValuePair in item.Value)
                {
                    // Coordinates already written in the first pass are skipped, so no NACK count
                    // is added twice.
                    if (!outPut.ContainsKey(item.Key) || !outPut[item.Key].ContainsKey(keyValuePair.Key))
                    {
                        if (!outPut.ContainsKey(item.Key))
                        {
                            outPut[item.Key] = new Dictionary<int, int>();
                        }
                        outPut[item.Key][keyValuePair.Key] = keyValuePair.Value;
                    }

                }
            }
            return outPut;
        }

        /// <summary>
        /// Divides each numerator count by the matching denominator count as a double and skips
        /// coordinates absent from the denominator. A stored denominator is never zero because
        /// entries start at 1; for example, 3 of 4 gives 0.75, passed with Unit.Percent.
        /// </summary>
        private static IDictionary<int, PercentageValue> CreateIeRateDictionary(InformationElementDescriptor descriptor, Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> sumCounter)
        {
            var count = new Dictionary<int, PercentageValue>();
            
            foreach (var item in ackCounter)
            {
                foreach (var keyValuePair in item.Value)
                {
                    if (sumCounter.ContainsKey(item.Key) && sumCounter[item.Key].ContainsKey(keyValuePair.Key))
                    {
                        // The descriptor turns the (carrier, stream) pair into the flat key the
                        // element uses.
                        var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { item.Key, keyValuePair.Key });
                        count[key] = new PercentageValue((double)(keyValuePair.Value) / sumCounter[item.Key][keyValuePair.Key], Unit.Percent);
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Flattens a nested counter into descriptor keys, one entry per recorded (carrier, stream)
        /// pair; carriers with empty stream maps contribute nothing, so an untouched counter yields
        /// an empty dictionary.
        /// </summary>
        private static Dictionary<int, int> CreateIeCountDictionary(InformationElementDescriptor descriptor, Dictionary<int, Dictionary<int, int>> ackCounter)
        {
            var count = new Dictionary<int, int>();
            
            foreach (var item in ackCounter)
            {
                foreach (var keyValuePair in item.Value)
                {
                    var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { item.Key, keyValuePair.Key });
                    count[key] = keyValuePair.Value;
                }
            }

            return count;
        }
    }
}
