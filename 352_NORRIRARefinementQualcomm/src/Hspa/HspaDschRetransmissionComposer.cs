/*
 * Turns Qualcomm HSDPA decode-status log packets into an HS-DSCH retransmission count and
 * retransmission rate. Each of four receive handlers, chained with the base composer's task, drops
 * a packet unless the latest HSPA session type is present and in context and the packet decodes.
 * The older formats add up decoded samples and new transmissions into one pair of totals for
 * CreateInformationElementsIfValid. Version 3 packets dispatch on whichever optional version
 * payload is present, and the generic path keeps separate totals per carrier in
 * ExtendedCarrierInfo objects. MIMO-specific sample cases depend on LatestHspaSessionType, and
 * results that cannot form a valid rate fall back to the base class's out-of-context elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Qualcomm.Finger;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// Each of these four message identities is matched by exactly one receive in OnActivate, so
    /// adding a packet format needs both an attribute here and a receive there.
    /// </summary>
    [ComposerDependency(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET)]
    [ComposerDependency(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET_2)]
    [ComposerDependency(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET_VERSION2)]
    [ComposerDependency(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET_VERSION_3)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_REFINEMENT_QUALCOMM_HSPA_HSPA_DSCH_RETRANSMISSION_COMPOSER)]
    public class HspaDschRetransmissionComposer : Shared.HspaDschRetransmissionComposer
    {
        /// <summary>
        /// Builds the task as a choice between the base class's task and one receive per packet
        /// format. Each receive's filter checks the exact message identity, so every packet goes to
        /// the handler for its own format.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    base.BaseComposerTask,
                    ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>(
                        delegate(IIdentifiable msg)
                        {
                            return msg.IsMessage(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET);
                        },
                        OnQualcommHsdpaHsDecodeStatusLogPacket),
                    ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>(
                        delegate(IIdentifiable msg)
                        {
                            return msg.IsMessage(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET_2);
                        },
                        OnQualcommHsdpaHsDecodeStatusLogPacket2),
                    ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(
                        delegate(IIdentifiable msg)
                        {
                            return msg.IsMessage(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET_VERSION2);
                        },
                        OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
                    ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(
                        delegate(IIdentifiable msg)
                        {
                            return msg.IsMessage(MessageIdentity.L3_QUALCOMM_HSDPA_HS_DECODE_STATUS_LOG_PACKET_VERSION_3);
                        },
                        OnQualcommHsdpaHsDecodeStatusPacketVersion3));
        }

        /// <summary>
        /// Creates a fresh instance of this derived type, so new instances carry the Qualcomm
        /// receives as well as the base ones.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaDschRetransmissionComposer();
        }

        /// <summary>
        /// Handles the first decode-status format, whose contents share their type with the other
        /// pre-edition-3 packets and go through OnHsdpaDecodeStatusContents.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            //Check if data or voice session.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                //Not a proper data session, don't even try to continue.
                return;
            }

            // A packet that fails to decode is dropped silently; no element is emitted, not even
            // an out-of-context one.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
        }

        /// <summary>
        /// Same gating and shared counting as the first format; only the packet type differs.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            //Check if data or voice session.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                //Not a proper data session, don't even try to continue.
                return;
            }

            if (msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }
        }

        /// <summary>
        /// Same gating and shared counting as the other pre-edition-3 formats.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            //Check if data or voice session.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                //Not a proper data session, don't even try to continue.
                return;
            }

            if (msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }

            return;
        }

        /// <summary>
        /// A sample counts as decoded when its OptionalINFO is present, and as new when
        /// newTransmission is 1. Example: 10 samples, 8 with info, 6 of those new, gives decoded 8
        /// and new 6, so the count is 2 and the rate is 0.25. An empty sample list is not guarded
        /// here; it reaches CreateInformationElementsIfValid with 0 and 0 and ends out of context.
        /// </summary>
        private void OnHsdpaDecodeStatusContents(UtcTime time, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            var newTransmissions = 0;
            var decodedSamples = 0;

            foreach (var sample in contents.Samples)
            {
                if (sample.OptionalINFO != null)
                {
                    ++decodedSamples;
                    if (sample.newTransmission == 1)
                    {
                        ++newTransmissions;
                    }
                }
            }

            CreateInformationElementsIfValid(time, newTransmissions, decodedSamples);
        }

        /// <summary>
        /// Handles version 3 packets, which carry one of several optional payloads.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            //Check if data or voice session.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                //Not a proper data session, don't even try to continue.
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The first payload found wins, checked in the order 4, 5, 6, 8, 9, 10. Versions 6, 8,
            // 9 and 10 share the generic per-carrier handler. If none is present, nothing is
            // emitted.
            if (msg.OptionalVersion4 != null)
            {
                OnHsdpaDecodeStatusV4Contents(msg.UtcTime, msg.OptionalVersion4);
            }
            else if (msg.OptionalVersion5 != null)
            {
                OnHsdpaDecodeStatusV5Contents(msg.UtcTime, msg.OptionalVersion5);
            }
            else if (msg.OptionalVersion6 != null)
            {
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion6);
            }
            else if (msg.OptionalVersion8 != null)
            {
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion8);
            }
            else if (msg.OptionalVersion9 != null)
            {
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion9);
            }
            else if (msg.OptionalVersion10 != null)
            {
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion10);
            }
        }

        /// <summary>
        /// A sample counts only when its details are present, SCCH was attempted and transport
        /// block 1 exists. The SCCH raw case decides which field marks new data: NDI equal to 1 for
        /// case 3A, NDI_OK equal to 1 for 3B, and RedundancyConstellPrim equal to 0 for cases 5 and
        /// 6. Cases 5 and 6 are used only when IsMimoConfigured returns true; otherwise such
        /// samples add nothing.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Not too bad...")]
        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            var newTransmissions = 0;
            var decodedSamples = 0;

            foreach (var sample in contents.Samples)
            {
                if (sample.OptionalDetails != null)
                {
                    if (sample.OptionalDetails.OptionalSCCHRAW_CASE3A != null)
                    {
                        if (sample.ScchAttempted == TrueBit.True
                            && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                        {
                            ++decodedSamples;
                            if (sample.OptionalDetails.OptionalSCCHRAW_CASE3A.NDI == 1)
                            {
                                ++newTransmissions;
                            }
                        }
                    }
                    else if (sample.OptionalDetails.OptionalSCCHRAW_CASE3B != null)
                    {
                        if (sample.ScchAttempted == TrueBit.True
                            && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                        {
                            ++decodedSamples;
                            if (sample.OptionalDetails.OptionalSCCHRAW_CASE3B.NDI_OK == 1)
                            {
                                ++newTransmissions;
                            }
                        }
                    }
                    else if (sample.OptionalDetails.OptionalSCCHRAW_CASE5 != null 
                            && IsMimoConfigured())
                    {
                        if (sample.ScchAttempted == TrueBit.True
                            && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                        {
                            ++decodedSamples;
                            if (sample.OptionalDetails.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0)
                            {
                                ++newTransmissions;
                            }
                        }
                    }
                    else if (sample.OptionalDetails.OptionalSCCHRAW_CASE6 != null 
                            && IsMimoConfigured())
                    {
                        if (sample.ScchAttempted == TrueBit.True
                            && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                        {
                            ++decodedSamples;
                            if (sample.OptionalDetails.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0)
                            {
                                ++newTransmissions;
                            }
                        }
                        // The second transport block is checked apart from the first. It counts
                        // when SCCH was attempted, its status is present and not
                        // NoTransportBlockExists, and NoOfTBs is 1, and it is new when
                        // RedundancyConstellSec is 0. One case-6 sample can therefore add 2 to
                        // decodedSamples.
                        if (sample.ScchAttempted == TrueBit.True)
                        {
                            if (sample.OptionalDschStatusTb2 != null)
                            {
                                if (sample.OptionalDschStatusTb2.Value != HsDschStatus.NoTransportBlockExists 
                                    && sample.OptionalDetails.OptionalSCCHRAW_CASE6.NoOfTBs == 1)
                                {
                                    ++decodedSamples;
                                    if (sample.OptionalDetails.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0)
                                    {
                                        ++newTransmissions;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // An empty sample list emits nothing here, unlike the pre-edition-3 and V5 paths. A
            // non-empty list with no qualifying samples passes 0 and 0 and ends out of context.
            if (contents.Samples.Count > 0)
            {
                CreateInformationElementsIfValid(time, newTransmissions, decodedSamples);
            }
        }

        /// <summary>
        /// Same counting rule as the pre-edition-3 path: a present ScchData means decoded, and
        /// NewTx equal to 1 means new.
        /// </summary>
        private void OnHsdpaDecodeStatusV5Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            var newTransmissions = 0;
            var decodedSamples = 0;

            foreach (var sample in contents.Samples)
            {
                if (sample.OptionalScchData != null)
                {
                    ++decodedSamples;
                    if (sample.NewTx == 1)
                    {
                        ++newTransmissions;
                    }
                }
            }

            CreateInformationElementsIfValid(time, newTransmissions, decodedSamples);
        }

        /// <summary>
        /// Keeps separate transmission totals per carrier and emits one counter and one rate entry
        /// per carrier index.
        /// </summary>
        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
        {
            //Create empty carrier info, one for each carrier configured.
            var carriers = new List<ExtendedCarrierInfo>();

            // Two carriers when dual carrier is enabled in the header, otherwise one.
            var configuredCarriers = contents.Header.DualCarrierEnabled == EnabledBit.True ? 2 : 1;

            for (var i = 0; i < configuredCarriers; ++i)
            {
                var carrier = new ExtendedCarrierInfo();

                //Initialize Stream info
                carrier.StreamData.Add(new NORRIRA.InformationElement.Hspa.ModulationInformation.StreamInfo());
                carrier.StreamData.Add(new NORRIRA.InformationElement.Hspa.ModulationInformation.StreamInfo());

                carriers.Add(carrier);
            }

            // A single-carrier sample updates carrier 0. In a dual-carrier sample, the primary
            // part updates carrier 0 and the secondary part updates carrier 1.
            foreach (var sample in contents.Samples)
            {
                if (sample.OptionalSingleCarrierSample != null)
                {
                    UpdateCarrierInfo(sample.OptionalSingleCarrierSample, carriers[0]);
                }
                else if (sample.OptionalDualCarrier != null)
                {
                    if (sample.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                    {
                        var primary = sample.OptionalDualCarrier.OptionalPrimaryCarrierSample;
                        UpdateCarrierInfo(primary, carriers[0]);
                    }

                    if (sample.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
                    {
                        var secondary = sample.OptionalDualCarrier.OptionalSecondaryCarrierSample;
                        UpdateCarrierInfo(secondary, carriers[1]);
                    }
                }
            }

            if (contents.Samples.Count > 0)
            {
                if (carriers.Count > 0)
                {
                    var counters = new List<int>();
                    var rates = new List<PercentageValue>();

                    for (var i = 0; i < carriers.Count; ++i)
                    {
                        var carrier = carriers[i];

                        // Carriers with no counted transmissions are skipped, which keeps the rate
                        // division below from dividing by zero.
                        if (carrier.Transmissions <= 0)
                        {
                            continue;
                        }

                        // Pads both lists up to index i with 0 and InvalidValue, so list positions
                        // match carrier indexes. Example: carrier 0 skipped and carrier 1 with 10
                        // transmissions, 7 of them new, gives counters [0, 3] and rates [Invalid,
                        // 0.3]. If instead carrier 1 is skipped, the lists hold one entry.
                        while (counters.Count <= i)
                        {
                            counters.Add(0);
                            rates.Add(PercentageValue.InvalidValue);
                        }

                        counters[i] = carrier.Transmissions - carrier.NewTransmissions;

                        // The rate is set only for a non-negative difference; otherwise the padded
                        // InvalidValue stays in place.
                        if (carrier.Transmissions - carrier.NewTransmissions >= 0)
                        {
                            rates[i] = new PercentageValue((double)(carrier.Transmissions - carrier.NewTransmissions) / (double)carrier.Transmissions);
                        }
                    }

                    // When every carrier was skipped the lists stay empty, so out-of-context
                    // elements are created instead of counters.
                    if (counters.Count > 0)
                    {
                        CreateCount(time, counters);
                        CreateRate(time, rates);
                    }
                    else
                    {
                        base.CreateAllIesOutOfContext(time);
                    }
                }
                else
                {
                    base.CreateAllIesOutOfContext(time);
                }
            }
        }


        /// <summary>
        /// Returns true only when the latest session type is present and valid and equals Mimo. The
        /// handlers gate on IsNotNullAndInContext, while this uses IsNotNullAndIsValid, so MIMO
        /// cases 5 and 6 are ignored whenever that check fails.
        /// </summary>
        private bool IsMimoConfigured()
        {
            //HSDecodeStatusPacket 4 and newer can not be used to determine MIMO,
            //Check "HspaSessionType" instead.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestHspaSessionType))
            {
                return LatestHspaSessionType.Value == HspaSessionTypeValue.Mimo;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the same per-sample rules as OnHsdpaDecodeStatusV4Contents, but adds into the
        /// given carrier's Transmissions and NewTransmissions instead of into local totals. The
        /// caller later turns these into counters and rates.
        /// </summary>
        private void UpdateCarrierInfo(IeHsDecodeStatusSampleElementDetails sample, ExtendedCarrierInfo carrier)
        {
            var optionals = sample.OptionalDetails;
            if (optionals != null)
            {
                if (optionals.OptionalSCCHRAW_CASE3A != null)
                {
                    if (sample.ScchAttempted == TrueBit.True
                        && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                    {
                        ++carrier.Transmissions;
                        if (optionals.OptionalSCCHRAW_CASE3A.NDI == 1)
                        {
                            ++carrier.NewTransmissions;
                        }
                    }
                }
                else if (optionals.OptionalSCCHRAW_CASE3B != null)
                {
                    if (sample.ScchAttempted == TrueBit.True
                        && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                    {
                        ++carrier.Transmissions;
                        if (optionals.OptionalSCCHRAW_CASE3B.NDI_OK == 1)
                        {
                            ++carrier.NewTransmissions;
                        }
                    }
                }
                else if (optionals.OptionalSCCHRAW_CASE5 != null
                        && IsMimoConfigured())
                {
                    if (sample.ScchAttempted == TrueBit.True
                        && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                    {
                        ++carrier.Transmissions;
                        if (optionals.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0)
                        {
                            ++carrier.NewTransmissions;
                        }
                    }
                }
                else if (optionals.OptionalSCCHRAW_CASE6 != null
                        && IsMimoConfigured())
                {
                    if (sample.ScchAttempted == TrueBit.True
                        && sample.DschStatusTb1 != HsDschStatus.NoTransportBlockExists)
                    {
                        ++carrier.Transmissions;
                        if (optionals.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0)
                        {
                            ++carrier.NewTransmissions;
                        }
                    }
                    // The second transport block can add a second transmission for the same
                    // carrier, under the same conditions as in the V4 handler.
                    if (sample.ScchAttempted == TrueBit.True)
                    {
                        if (sample.OptionalDschStatusTb2 != null)
                        {
                            if (sample.OptionalDschStatusTb2.Value != HsDschStatus.NoTransportBlockExists
                                && optionals.OptionalSCCHRAW_CASE6.NoOfTBs == 1)
                            {
                                ++carrier.Transmissions;
                                if (optionals.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0)
                                {
                                    ++carrier.NewTransmissions;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The count is decoded minus new and the rate is the count over decoded. Example: 8
        /// decoded with 6 new gives a count of 2 and a rate of 0.25, emitted as single-element
        /// lists.
        /// </summary>
        private void CreateInformationElementsIfValid(UtcTime time, int newTransmissions, int decodedSamples)
        {
            var counter = decodedSamples - newTransmissions;

            var dschRetransmissionRate = (double)counter / (double)decodedSamples;

            // With zero decoded samples the division is 0/0, which gives NaN. Both comparisons are
            // false for NaN, so that case also takes the out-of-context branch.
            if ((dschRetransmissionRate >= 0) && (dschRetransmissionRate <= 1))
            {
                CreateCount(time, new List<int> {counter});
                CreateRate(time, new List<PercentageValue> {new PercentageValue(dschRetransmissionRate)});
            }
            else
            {
                base.CreateAllIesOutOfContext(time);
            }
        }
    }
}
