/*
 * Turns Qualcomm HSDPA HS decode status log packets into downlink physical served and scheduled
 * throughput, built on a shared base composer. The older packet layouts and the version 5 layout
 * are reduced to two things: a count of valid scheduled samples and a sum of transport block
 * sizes. Base-class helpers then turn those into both throughputs. The version 4, 6, 8, 9 and 10
 * layouts instead add up transport block sizes per carrier and per stream, once for all blocks and
 * once for CRC-passed blocks only, and divide the sums by the gap in hardware timestamp since the
 * previous packet that had samples. That previous timestamp is kept in the class's only field.
 * Every handler first needs an HSPA session type in context and a successful decode, and each
 * emission produces one served and one scheduled result, either through the regular call or the
 * out-of-context call.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Hspa.PhysicalThroughputInformation;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Declares the producer identity and the four message identities this composer depends on;
    /// each dependency matches one Receive branch in OnActivate.
    /// </summary>
    [
        ComposerProducerIdentity(ProducerIdentity.QualcommHsdpaPhysicalThroughputComposer),
        ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket1X),
        ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2),
        ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2),
        ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)
    ]
    public class HspaPhysicalServedAndScheduledThroughputDownlinkComposer : Refinement.Shared.HspaPhysicalServedAndScheduledThroughputDownlinkComposer
    {
        /// <summary>
        /// Hardware timestamp of the last version 4 or version 6-style packet that had samples,
        /// shared by both of those paths. It stays null until such a packet carries a positive
        /// timestamp and is reset to null when one arrives without it. The first timed packet
        /// therefore only primes it and never emits throughput itself.
        /// </summary>
        private double? lastHsScchThroughputTimestamp;

        protected override IComposerTask OnActivate()
        {
            // Offers the base task alongside one receive branch per dependency; each branch also
            // filters by message identity, so a message reaches only the handler for its own
            // layout.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket1X), OnQualcommHsdpaHsDecodeStatusLogPacket),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2), OnQualcommHsdpaHsDecodeStatusLogPacket2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(msg =>  msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2), OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3), OnQualcommHsdpaHsDecodeStatusPacketVersion3)
            );
        }

        /// <summary>
        /// Returns a fresh instance, so a new composer starts with no stored timestamp.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaPhysicalServedAndScheduledThroughputDownlinkComposer();
        }

        /// <summary>
        /// Adds one transport block to a stream's sums. Sizes of zero or less are ignored, every
        /// positive size goes into the total sum, and only CRC-passed sizes also go into the valid
        /// sum, so the valid sum never exceeds the total. Example: 1000 with ACK and 500 with NACK
        /// give a total of 1500 and a valid sum of 1000.
        /// </summary>
        private static void UpdateTransportBlockData(int transportBlockSize, bool isCrcPass, StreamInfo streamInfo)
        {
            if (transportBlockSize > 0)
            {
                streamInfo.TotalTransportBlockSizeSum += transportBlockSize;

                if (isCrcPass)
                {
                    streamInfo.ValidTransportBlockSizeSum += transportBlockSize;
                }
            }
        }

        /// <summary>
        /// A version 4 sample counts for the primary stream only when the SCCH was attempted and
        /// the first block's DSCH status is not DTX; NACKed blocks still pass, so they reach the
        /// total sum.
        /// </summary>
        private static bool IsScchAttemptedAndNonDtx(IeQ_HS_DecodeStatusV4Sample sample)
        {
            return sample.ScchAttempted == TrueBit.True &&
                sample.DschStatusTb1 != HsDschStatus.Dtx;
        }

        /// <summary>
        /// The three pre-edition-3 handlers share this shape: skip unless the latest session type
        /// is present and in context and the packet decodes, then hand the contents to the common
        /// counting routine.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            if (HspaSessionType.IsNotNullAndInContext(base.LatestHspaSessionType)
                && msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            if (HspaSessionType.IsNotNullAndInContext(base.LatestHspaSessionType)
                && msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if (HspaSessionType.IsNotNullAndInContext(base.LatestHspaSessionType)
                && msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }
        }

        /// <summary>
        /// Counts samples whose SCCH was both demodulated and valid, and sums nonzero transport
        /// block sizes from samples that carry optional info. A packet with no samples emits
        /// nothing, so the helpers never see a zero sample count from here.
        /// </summary>
        private void OnHsdpaDecodeStatusContents(UtcTime time, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            int scheduledValidCount = 0; //Optional if SCCH_Attemted is Yes

            int tbsTotalSum = 0; //Optional if TransportBlockSize is greater than 0
            int transportBlockSize;

            foreach (var sample in contents.Samples)
            {
                // Both flags must equal 1; a demodulated but invalid SCCH is not counted as
                // scheduled.
                if (sample.SCCH_Demodulated == 1 && sample.SCCH_Valid == 1)
                {
                    scheduledValidCount++;
                }

                //For transport block size
                if (sample.OptionalINFO != null)
                {
                    // Only the low 14 bits hold the size: a raw 0x4010 gives 0x0010, which is 16.
                    transportBlockSize = sample.OptionalINFO.HS_TransportBlockSize & 0x3FFF;

                    if (transportBlockSize != 0)
                    {
                        tbsTotalSum += transportBlockSize;
                    }
                }
            }

            if (contents.Samples.Count > 0)
            {
                CreateInformationElements(time, contents.Samples.Count, scheduledValidCount, tbsTotalSum);
            }
        }

        /// <summary>
        /// Version 3 packets wrap one of several content layouts. Only the first non-null optional
        /// version in this chain is handled and any later ones are ignored; a packet with none of
        /// them produces nothing.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (HspaSessionType.IsNotNullAndInContext(base.LatestHspaSessionType)
                && msg.TryDecodeMessage())
            {
                double hardwareTimestamp;

                // A missing hardware timestamp becomes 0.0, which the timed handlers treat as
                // absent: they emit nothing and clear the stored timestamp.
                if (!msg.Context.TryGetInformationElementDouble(DecoderContextInformationDouble.HardwareTimestamp, out hardwareTimestamp))
                {
                    hardwareTimestamp = 0.0;
                }
                
                if (msg.OptionalVersion4 != null)
                {
                    OnHsdpaDecodeStatusV4Contents(msg.UtcTime, msg.OptionalVersion4, hardwareTimestamp);
                }
                else if (msg.OptionalVersion5 != null)
                {
                    // Version 5 has no timestamp-based path and is reduced to counts like the
                    // older layouts.
                    OnHsdpaDecodeStatusV5Contents(msg.UtcTime, msg.OptionalVersion5);
                }
                else if (msg.OptionalVersion6 != null)
                {
                    // Versions 6, 8, 9 and 10 share one contents type and one handler.
                    OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion6, hardwareTimestamp);
                }
                else if (msg.OptionalVersion8 != null)
                {
                    OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion8, hardwareTimestamp);
                }
                else if (msg.OptionalVersion9 != null)
                {
                    OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion9, hardwareTimestamp);
                }
                else if (msg.OptionalVersion10 != null)
                {
                    OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion10, hardwareTimestamp);
                }
            }
        }

        /// <summary>
        /// Builds a single carrier with two streams, primary at index 0 and secondary at index 1,
        /// and fills them from each sample's SCCH case. Only the first present case in the chain is
        /// considered.
        /// </summary>
        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents, double hardwareTimestamp)
        {
            HspaPhysicalThroughputComposerInput composerInput = new HspaPhysicalThroughputComposerInput();

            CarrierInfo carrierInfo = new CarrierInfo();
            carrierInfo.StreamData.Add(new StreamInfo());
            carrierInfo.StreamData.Add(new StreamInfo());
            composerInput.CarrierData.Add(carrierInfo);
            
            foreach (var sample in contents.Samples)
            {
                var details = sample.OptionalDetails;

                if (details != null)
                {
                    // Cases 3A and 3B count toward the primary stream regardless of MIMO. Cases 5
                    // and 6 count only while the session type is MIMO; outside MIMO such a sample
                    // adds nothing.
                    if (details.OptionalSCCHRAW_CASE3A != null)
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                        {
                            // In every case the primary size comes from FI_TBS_prim and its CRC
                            // result from the first block's status.
                            var transportBlockSize = details.FI_TBS_prim;
                            var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                            UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                        }
                    }
                    else if (details.OptionalSCCHRAW_CASE3B != null)
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                        {
                            var transportBlockSize = details.FI_TBS_prim;
                            var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                            UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                        }
                    }
                    else if (details.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                        {
                            var transportBlockSize = details.FI_TBS_prim;
                            var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                            UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                        }
                    }
                    else if (details.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                        {
                            var transportBlockSize = details.FI_TBS_prim;
                            var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                            UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                        }

                        //stream 2
                        if (sample.ScchAttempted == TrueBit.True && sample.OptionalDschStatusTb2 != null && sample.OptionalDschStatusTb2 != HsDschStatus.Dtx
                            && details.OptionalSCCHRAW_CASE6.NoOfTBs == 1 && details.OptionalFI_TBS_sec != null)
                        {
                            var tbsValue = (int)details.OptionalFI_TBS_sec;
                            var crcValue = (sample.OptionalDschStatusTb2 == HsDschStatus.Ack);

                            UpdateTransportBlockData(tbsValue, crcValue, carrierInfo.StreamData[1]);
                        }
                    }
                }
            }

            if (contents.Samples.Count > 0)
            {
                // Throughput needs a stored previous timestamp and a positive current one that is
                // later; an equal or earlier timestamp emits nothing. Example: stored 10.0 and
                // current 10.5 give a delta of 0.5, so a valid sum of 3000 becomes 3000 / 0.5 =
                // 6000, reported in bits per second.
                if (lastHsScchThroughputTimestamp != null && hardwareTimestamp > 0.0 && hardwareTimestamp > lastHsScchThroughputTimestamp.Value)
                {
                    var deltaTime = hardwareTimestamp - lastHsScchThroughputTimestamp.Value;

                    // The version 4 layout always has exactly one carrier.
                    CreateInformationElements(time, composerInput, deltaTime, 1);
                }

                // This is stored whenever the packet has samples, even when nothing was emitted,
                // so the next interval starts at this packet. A missing timestamp clears it.
                lastHsScchThroughputTimestamp = hardwareTimestamp > 0.0 ? hardwareTimestamp : (double?)null;
            }
        }

        /// <summary>
        /// Counts samples where both the attempted flag and the valid flag are true, and sums
        /// nonzero transport block sizes from samples that carry SCCH data, without the 14-bit mask
        /// used for the older layout.
        /// </summary>
        private void OnHsdpaDecodeStatusV5Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            int scheduledValidCount = 0;  //Optional if ScchAttempted is Yes
            
            int tbsTotalSum = 0;  //Optional if ScchDataPresent is Yes
            int transportBlockSize;

            foreach (var sample in contents.Samples)
            {
                if (sample.ScchAttempted == (byte)TrueBit.True && sample.ScchValid == (byte)TrueBit.True)
                {
                    scheduledValidCount++;
                }

                //For transport block size
                if (sample.OptionalScchData != null)
                {
                    transportBlockSize = sample.OptionalScchData.TransportBlockSize;

                    if (transportBlockSize != 0)
                    {
                        tbsTotalSum += transportBlockSize;
                    }
                }
            }

            if (contents.Samples.Count > 0)
            {
                CreateInformationElements(time, contents.Samples.Count, scheduledValidCount, tbsTotalSum);
            }
        }

        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents, double hardwareTimestamp)
        {
            // A dual-carrier header gives two carriers. Each carrier gets two streams, so indexes
            // 0 and 1 always exist per carrier.
            int carrierCount = (contents.Header.DualCarrierEnabled == EnabledBit.Yes ? 2 : 1);

            HspaPhysicalThroughputComposerInput composerInput = new HspaPhysicalThroughputComposerInput();
            for (int c = 0; c < carrierCount; c++)
            {
                CarrierInfo carrierInfo = new CarrierInfo();
                carrierInfo.StreamData.Add(new StreamInfo());
                carrierInfo.StreamData.Add(new StreamInfo());
                composerInput.CarrierData.Add(carrierInfo);
            }
            
            foreach (var element in contents.Samples)
            {
                // A single-carrier sample feeds carrier 0. A dual-carrier sample feeds carrier 0
                // from its primary part and carrier 1 from its secondary part; each part is
                // optional.
                if (element.OptionalSingleCarrierSample != null)
                {
                    UpdateCarrierInfo(element.OptionalSingleCarrierSample, composerInput.CarrierData[0]);
                }
                else if (element.OptionalDualCarrier != null)
                {
                    if (element.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                    {
                        UpdateCarrierInfo(element.OptionalDualCarrier.OptionalPrimaryCarrierSample, composerInput.CarrierData[0]);
                    }

                    if (element.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
                    {
                        UpdateCarrierInfo(element.OptionalDualCarrier.OptionalSecondaryCarrierSample, composerInput.CarrierData[1]);
                    }
                }
            }

            if (contents.Samples.Count > 0)
            {
                // Same timestamp gating as the version 4 path; the carrier count taken from the
                // header limits which carriers are turned into throughput.
                if (lastHsScchThroughputTimestamp != null && hardwareTimestamp > 0.0 && hardwareTimestamp > lastHsScchThroughputTimestamp.Value)
                {
                    var deltaTime = hardwareTimestamp - lastHsScchThroughputTimestamp.Value;

                    CreateInformationElements(time, composerInput, deltaTime, carrierCount);
                }

                lastHsScchThroughputTimestamp = hardwareTimestamp > 0.0 ? hardwareTimestamp : (double?)null;
            }
        }

        /// <summary>
        /// Applies the same case chain as the version 4 handler to one carrier's sample. The
        /// primary stream is fed from cases 3A and 3B always, and from cases 5 and 6 only under
        /// MIMO. The secondary stream is fed from case 6 when the second block is present and not
        /// DTX, NoOfTBs equals 1, and a secondary size exists.
        /// </summary>
        private void UpdateCarrierInfo(IeHsDecodeStatusSampleElementDetails sample, CarrierInfo carrierInfo)
        {
            var details = sample.OptionalDetails;

            if (details != null)
            {
                if (details.OptionalSCCHRAW_CASE3A != null)
                {
                    if (sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.Dtx)
                    {
                        var transportBlockSize = details.FI_TBS_prim;
                        var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                        UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                    }
                }
                else if (details.OptionalSCCHRAW_CASE3B != null)
                {
                    if (sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.Dtx)
                    {
                        var transportBlockSize = details.FI_TBS_prim;
                        var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                        UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                    }
                }
                else if (details.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
                {
                    if (sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.Dtx)
                    {
                        var transportBlockSize = details.FI_TBS_prim;
                        var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                        UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                    }
                }
                else if (details.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
                {
                    if (sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.Dtx)
                    {
                        var transportBlockSize = details.FI_TBS_prim;
                        var isCrcPass = (sample.DschStatusTb1 == HsDschStatus.Ack);

                        UpdateTransportBlockData(transportBlockSize, isCrcPass, carrierInfo.StreamData[0]);
                    }

                    //stream 2
                    if (sample.ScchAttempted == TrueBit.True && sample.OptionalDschStatusTb2 != null && sample.OptionalDschStatusTb2 != HsDschStatus.Dtx
                        && details.OptionalSCCHRAW_CASE6.NoOfTBs == 1 && details.OptionalFI_TBS_sec != null)
                    {
                        var tbsValue = (int)details.OptionalFI_TBS_sec;
                        var crcValue = (sample.OptionalDschStatusTb2 == HsDschStatus.Ack);

                        UpdateTransportBlockData(tbsValue, crcValue, carrierInfo.StreamData[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Count-based emission for the older and version 5 layouts. One StreamInfo on one carrier
        /// first carries the scheduled throughput, computed from the scheduled-valid count, and
        /// then the served throughput, computed from the total sample count; both use the same size
        /// sum.
        /// </summary>
        private void CreateInformationElements(UtcTime time, int sampleCount, int scheduledValidCount, int tbsTotalSum)
        {
            HspaPhysicalThroughputComposerInput composerInput = new HspaPhysicalThroughputComposerInput();

            CarrierInfo carrierInfo = new CarrierInfo();
            StreamInfo dataFlowInfo0 = new StreamInfo();

            dataFlowInfo0.PhysicalThroughput = HspaHelperFunctions.CalculateHsdpaPhysicalScheduledThroughput(scheduledValidCount, tbsTotalSum);
            carrierInfo.StreamData.Add(dataFlowInfo0);

            composerInput.CarrierData.Add(carrierInfo);

            if (composerInput.Valid)
            {
                CreateScheduled(time, composerInput);
            }
            else
            {
                CreateScheduledOutOfContext(time);
            }
            
            // The same StreamInfo object is overwritten here after CreateScheduled has returned,
            // so on this path scheduled is produced before served.
            dataFlowInfo0.PhysicalThroughput = HspaHelperFunctions.CalculateHsdpaPhysicalServedThroughput(sampleCount, tbsTotalSum);
            if (composerInput.Valid)
            {
                CreateServed(time, composerInput);
            }
            else
            {
                CreateServedOutOfContext(time);
            }
        }

        /// <summary>
        /// Timed emission. Served throughput is each stream's valid (CRC-passed) sum divided by
        /// deltaTime, and scheduled throughput is its total sum divided by deltaTime; both are
        /// written into the same StreamInfo objects, in that order.
        /// </summary>
        private void CreateInformationElements(UtcTime time, HspaPhysicalThroughputComposerInput composerInput, double deltaTime, int carrierCount)
        {
            for (int c = 0; c < carrierCount; c++)
            {
                CarrierInfo carrierInfo = composerInput.CarrierData[c];

                carrierInfo.StreamData[0].PhysicalThroughput = new Throughput((double)carrierInfo.StreamData[0].ValidTransportBlockSizeSum / deltaTime, Unit.BitsPerSecond);

                // The secondary stream gets a throughput only under MIMO and with a positive sum;
                // otherwise its PhysicalThroughput is left unchanged.
                if (IsMimoConfigured() && carrierInfo.StreamData[1].ValidTransportBlockSizeSum > 0)
                {
                    carrierInfo.StreamData[1].PhysicalThroughput = new Throughput((double)carrierInfo.StreamData[1].ValidTransportBlockSizeSum / deltaTime, Unit.BitsPerSecond);
                }
            }
            
            if (composerInput.Valid)
            {
                CreateServed(time, composerInput);
            }
            else
            {
                CreateServedOutOfContext(time);
            }

            for (int c = 0; c < carrierCount; c++)
            {
                CarrierInfo carrierInfo = composerInput.CarrierData[c];

                // Overwrites the served values. A secondary stream that got a served value above
                // also has a positive total, so it is rewritten here too when the MIMO check still
                // holds.
                carrierInfo.StreamData[0].PhysicalThroughput = new Throughput((double)carrierInfo.StreamData[0].TotalTransportBlockSizeSum / deltaTime, Unit.BitsPerSecond);

                if (IsMimoConfigured() && carrierInfo.StreamData[1].TotalTransportBlockSizeSum > 0)
                {
                    carrierInfo.StreamData[1].PhysicalThroughput = new Throughput((double)carrierInfo.StreamData[1].TotalTransportBlockSizeSum / deltaTime, Unit.BitsPerSecond);
                }
            }

            if (composerInput.Valid)
            {
                CreateScheduled(time, composerInput);
            }
            else
            {
                CreateScheduledOutOfContext(time);
            }
        }

        /// <summary>
        /// MIMO counts as configured only when the latest session type is present and valid and its
        /// value is Mimo. Secondary-stream handling and the case 5 and case 6 branches depend on
        /// this check.
        /// </summary>
        private bool IsMimoConfigured()
        {
            return HspaSessionType.IsNotNullAndIsValid(base.LatestHspaSessionType) && base.LatestHspaSessionType.Value == HspaSessionTypeValue.Mimo;
        }
    }
}
