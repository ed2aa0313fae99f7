/*
 * Turns Qualcomm HSDPA HS decode status log packets into records of per-HARQ-process downlink
 * physical served throughput, alongside whatever the base composer task handles. Each of four
 * message identities goes to a handler, and every handler first requires the latest HSPA session
 * type to be present and in context and the packet to decode. The older formats and the V5 layout
 * sum transport block bits per HARQ process over one packet, convert the sums to throughput with a
 * helper based on sample count, and emit at once. The V4 and V6-to-V10 layouts instead put bits
 * into per-carrier, per-stream buckets. They emit only when this packet's hardware timestamp is
 * later than the one stored from the previous packet, and the streams compute throughput from the
 * elapsed interval. In both paths an input that is not valid yields an out-of-context record
 * instead of a value.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.InformationElement.Hspa.HarqProcessInformation;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// Registered for one producer identity and declares a dependency on the four decode status
    /// message identities it receives; it specialises the shared composer of the same name, whose
    /// own task still runs next to these handlers.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((MessageIdentity)17157)]
    [ComposerDependency((MessageIdentity)17158)]
    [ComposerDependency((MessageIdentity)17172)]
    [ComposerDependency((MessageIdentity)17186)]
    public class HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer : NORRIRA.Refinement.Shared.HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer
    {
        /// <summary>
        /// Hardware timestamp of the last non-empty V4 or V6-family packet. Both paths share it, so
        /// a V6 packet that follows a V4 packet measures its interval from the V4 one. It is null
        /// before the first such packet and after one without a timestamp, and while it is null the
        /// next packet produces no output.
        /// </summary>
        private double? lastHsScchThroughputTimestamp;

        /// <summary>
        /// Choice runs whichever branch matches the incoming message: either the base task or one
        /// of the four typed receivers, each filtered by its message identity before its handler is
        /// called.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            base.BaseComposerTask,

            ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>((Predicate<IIdentifiable>)(msg => msg.IsMessage((MessageIdentity)17157)), new ComposerHandler<QualcommHsdpaHsDecodeStatusLogPacket>(OnQualcommHsdpaHsDecodeStatusLogPacket)),
            
            ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>((Predicate<IIdentifiable>)(msg => msg.IsMessage((MessageIdentity)17158)), new ComposerHandler<QualcommHsdpaHsDecodeStatusLogPacket2>(OnQualcommHsdpaHsDecodeStatusLogPacket2)),
            
            ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>((Predicate<IIdentifiable>)(msg => msg.IsMessage((MessageIdentity)17172)), new ComposerHandler<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(OnQualcommHsdpaHsDecodeStatusLogPacketVersion2)),

            ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>((Predicate<IIdentifiable>)(msg => msg.IsMessage((MessageIdentity)17186)), new ComposerHandler<QualcommHsdpaHsDecodeStatusPacketVersion3>(OnQualcommHsdpaHsDecodeStatusPacketVersion3))
            });
        }

        /// <summary>
        /// Returns a fresh instance of this Qualcomm-specific composer, whose stored timestamp
        /// starts as null.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return (IComposer)new HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer();
        }

        /// <summary>
        /// Adds bits to the stream's count for the given HARQ process; zero or negative sizes are
        /// ignored, so they never create or change an entry.
        /// </summary>
        private static void UpdateTransportBlockData(int transportBlockSize, byte harqProcessId, StreamInfo streamInfo)
        {
            if (transportBlockSize <= 0)
                return;
            streamInfo.AddTransportedBits((int)harqProcessId, transportBlockSize);
        }

        /// <summary>
        /// True only when the HS-SCCH was attempted and the status of the first transport block is
        /// not DTX; the V4 loop uses it to decide whether the primary block size counts.
        /// </summary>
        private static bool IsScchAttemptedAndNonDtx(IeQ_HS_DecodeStatusV4Sample sample)
        {
            if (sample.ScchAttempted == TrueBit.True)
                return sample.DschStatusTb1 != HsDschStatus.Dtx;
            else
                return false;
        }

        /// <summary>
        /// Older packet layout: ignored unless the latest HSPA session type exists and is in
        /// context and the packet decodes; the contents then go to the shared pre-edition-3 summing
        /// path.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            if (!((NORRIRA.Domain.Refinement.InformationElement)this.LatestHspaSessionType).IsNotNullAndInContext() || !msg.TryDecodeMessage())
                return;
            this.OnHsdpaDecodeStatusContents(((Message)msg).UtcTime, msg.Contents);
        }

        /// <summary>
        /// Same gating and path as the first older layout, for the second packet type.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            if (!((NORRIRA.Domain.Refinement.InformationElement)this.LatestHspaSessionType).IsNotNullAndInContext() || !msg.TryDecodeMessage())
                return;
            this.OnHsdpaDecodeStatusContents(((Message)msg).UtcTime, msg.Contents);
        }

        /// <summary>
        /// Same gating and path again, for the version-2 packet type.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if (!((NORRIRA.Domain.Refinement.InformationElement)this.LatestHspaSessionType).IsNotNullAndInContext() || !msg.TryDecodeMessage())
                return;
            this.OnHsdpaDecodeStatusContents(((Message)msg).UtcTime, msg.Contents);
        }

        /// <summary>
        /// Sums transport block bits per HARQ process across the packet, then turns each sum into
        /// throughput using the packet's sample count. Example: samples with process 3 at 100 and
        /// 200 bits and process 5 at 0 give {3: 300}; with 10 samples, process 3 gets
        /// CalculateHsdpaPhysicalServedThroughput(10, 300) and process 5 gets nothing.
        /// </summary>
        private void OnHsdpaDecodeStatusContents(UtcTime time, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            Dictionary<byte, int> dictionary = new Dictionary<byte, int>();
            foreach (IeHsDecodeStatusSamplePreEdition3 sample in contents.Samples)
            {
                if (sample.OptionalINFO != null)
                {
                    // Only the low 14 bits hold the size, so the mask drops the higher bits; a raw
                    // 16400 (0x4010) keeps 16.
                    int num = (int)sample.OptionalINFO.HS_TransportBlockSize & 16383;
                    if (num != 0)
                    {
                        if (dictionary.ContainsKey(sample.OptionalINFO.HarqProcessId))
                            dictionary[sample.OptionalINFO.HarqProcessId] += num;
                        else
                            dictionary[sample.OptionalINFO.HarqProcessId] = num;
                    }
                }
            }
            // An empty packet produces no record at all, not even an out-of-context one.
            if (contents.Samples.Count <= 0)
            {
                return;
            }
            else
            {
                // One carrier with one stream, because these formats only fill carrier 0, stream
                // 0, which is where UpdateComposerInput writes.
                HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput physicalComposerInput = new HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput();                physicalComposerInput.CarrierData.Add(new CarrierInfo());
                physicalComposerInput.CarrierData[0].StreamData.Add(new StreamInfo());
                foreach (KeyValuePair<byte, int> keyValuePair in dictionary)
                    UpdateComposerInput(physicalComposerInput, contents.Samples.Count, keyValuePair.Key, keyValuePair.Value);
                // The input type decides validity; an input that is not valid still yields an
                // out-of-context record stamped with this packet's time.
                if (!physicalComposerInput.Valid)
                    this.CreateOutOfContext(time);
                else
                    this.Create(time, physicalComposerInput);
            }
        }

        /// <summary>
        /// Uses the same gating as the older handlers, but this packet type carries several layout
        /// versions and a hardware timestamp from the decoder context.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (!((NORRIRA.Domain.Refinement.InformationElement)this.LatestHspaSessionType).IsNotNullAndInContext() || !msg.TryDecodeMessage())
                return;
            // A missing hardware timestamp becomes 0.0. The V4 and V6 paths treat that as absent,
            // so the packet emits nothing and the stored baseline is cleared; the V5 path never
            // uses the timestamp.
            double hardwareTimestamp;
            if (!msg.Context.TryGetInformationElementDouble((DecoderContextInformationDouble)DecoderContextInformationDouble.HardwareTimestamp, out hardwareTimestamp))
                hardwareTimestamp = 0.0;
            // The first non-null version in this order picks the handler; versions 6, 8, 9 and 10
            // share the generic handler, and a packet with none of them is ignored.
            if (msg.OptionalVersion4 != null)
                this.OnHsdpaDecodeStatusV4Contents(((Message)msg).UtcTime, msg.OptionalVersion4, hardwareTimestamp);
            else if (msg.OptionalVersion5 != null)
                this.OnHsdpaDecodeStatusV5Contents(((Message)msg).UtcTime, msg.OptionalVersion5);
            else if (msg.OptionalVersion6 != null)
                this.OnHsdpaDecodeStatusV6Contents(((Message)msg).UtcTime, msg.OptionalVersion6, hardwareTimestamp);
            else if (msg.OptionalVersion8 != null)
                this.OnHsdpaDecodeStatusV6Contents(((Message)msg).UtcTime, msg.OptionalVersion8, hardwareTimestamp);
            else if (msg.OptionalVersion9 != null)
                this.OnHsdpaDecodeStatusV6Contents(((Message)msg).UtcTime, msg.OptionalVersion9, hardwareTimestamp);
            else
            {
                if (msg.OptionalVersion10 == null)
                    return;
                this.OnHsdpaDecodeStatusV6Contents(((Message)msg).UtcTime, msg.OptionalVersion10, hardwareTimestamp);
            }
        }

        /// <summary>
        /// Puts bits into one carrier with two streams: stream 0 for the primary block, stream 1
        /// for the secondary block of a MIMO CASE6 sample. Emitting needs a stored timestamp and a
        /// later positive current one; for example, a previous 1000.0 and a current 1020.0 give a
        /// delta of 20.0, which is handed to every stream.
        /// </summary>
        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents, double hardwareTimestamp)
        {
            HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput processComposerInput = new HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput();
            CarrierInfo carrierInfo = new CarrierInfo();
            carrierInfo.StreamData.Add(new StreamInfo());
            carrierInfo.StreamData.Add(new StreamInfo());
            processComposerInput.CarrierData.Add(carrierInfo);
            foreach (IeQ_HS_DecodeStatusV4Sample sample in contents.Samples)
            {
                IeQ_HS_DecodeStatusV3SampleDetails optionalDetails = sample.OptionalDetails;
                if (optionalDetails != null)
                {
                    // The first non-null SCCH case decides. CASE5 and CASE6 count only when the
                    // session is MIMO; otherwise a sample carrying them adds nothing.
                    if (optionalDetails.OptionalSCCHRAW_CASE3A != null)
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                            UpdateTransportBlockData(optionalDetails.FI_TBS_prim, sample.OptionalDetails.OptionalSCCHRAW_CASE3A.HarqProcessId, carrierInfo.StreamData[0]);
                    }
                    else if (optionalDetails.OptionalSCCHRAW_CASE3B != null)
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                            UpdateTransportBlockData(optionalDetails.FI_TBS_prim, sample.OptionalDetails.OptionalSCCHRAW_CASE3B.HarqProcessId, carrierInfo.StreamData[0]);
                    }
                    else if (optionalDetails.OptionalSCCHRAW_CASE5 != null && this.IsMimoConfigured())
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                            UpdateTransportBlockData(optionalDetails.FI_TBS_prim, sample.OptionalDetails.OptionalSCCHRAW_CASE5.HarqProcessId, carrierInfo.StreamData[0]);
                    }
                    else if (optionalDetails.OptionalSCCHRAW_CASE6 != null && this.IsMimoConfigured())
                    {
                        if (IsScchAttemptedAndNonDtx(sample))
                            UpdateTransportBlockData(optionalDetails.FI_TBS_prim, sample.OptionalDetails.OptionalSCCHRAW_CASE6.HarqProcessId, carrierInfo.StreamData[0]);
                        // The secondary block is checked separately from the primary. It needs an
                        // attempted SCCH, a second-block status that is present and not DTX,
                        // NoOfTBs equal to 1 and a secondary size that is present, and its bits go
                        // to stream 1.
                        if (sample.ScchAttempted == TrueBit.True)
                        {
                            HsDschStatus? optionalDschStatusTb2 = sample.OptionalDschStatusTb2;
                            if (optionalDschStatusTb2.HasValue)
                            {
                                optionalDschStatusTb2 = sample.OptionalDschStatusTb2;
                                if (optionalDschStatusTb2.Value != HsDschStatus.Dtx && optionalDetails.OptionalSCCHRAW_CASE6.NoOfTBs == (byte)1)
                                {
                                    ushort? optionalFiTbsSec = optionalDetails.OptionalFI_TBS_sec;
                                    if (optionalFiTbsSec.HasValue)
                                    {
                                        optionalFiTbsSec = optionalDetails.OptionalFI_TBS_sec;
                                        int fiTbsSec = (int)optionalFiTbsSec.Value;
                                        UpdateTransportBlockData(fiTbsSec, sample.OptionalDetails.OptionalSCCHRAW_CASE6.HarqProcessId, carrierInfo.StreamData[1]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // An empty packet returns before the timestamp is stored, so the baseline keeps the
            // previous packet's value.
            if (contents.Samples.Count <= 0)
                return;
            // Emits only when a baseline exists and the current timestamp is positive and strictly
            // later; the first packet, or an equal or earlier timestamp, emits nothing.
            if (this.lastHsScchThroughputTimestamp.HasValue && hardwareTimestamp > 0.0 && hardwareTimestamp > this.lastHsScchThroughputTimestamp.Value)
            {
                double deltaTime = hardwareTimestamp - this.lastHsScchThroughputTimestamp.Value;
                this.CreateInformationElements(time, processComposerInput, deltaTime);
            }
            // Stored whether or not output was produced, so the next packet measures from this
            // one, including after a backwards step. A missing timestamp clears the baseline.
            this.lastHsScchThroughputTimestamp = hardwareTimestamp > 0.0 ? new double?(hardwareTimestamp) : null;
        }

        /// <summary>
        /// Uses the same per-process summing as the older formats, but takes the size field as it
        /// is without masking, and needs no hardware timestamp because throughput comes from the
        /// sample count.
        /// </summary>
        private void OnHsdpaDecodeStatusV5Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            Dictionary<byte, int> dictionary = new Dictionary<byte, int>();
            foreach (IeQ_HS_DecodeStatusV5Sample sample in contents.Samples)
            {
                if (sample.OptionalScchData != null)
                {
                    ushort transportBlockSize = sample.OptionalScchData.TransportBlockSize;
                    if (transportBlockSize != (ushort)0)
                    {
                        if (dictionary.ContainsKey(sample.OptionalScchData.HarqProcessId))
                            dictionary[sample.OptionalScchData.HarqProcessId] += (int)transportBlockSize;
                        else
                            dictionary[sample.OptionalScchData.HarqProcessId] = (int)transportBlockSize;
                    }
                }
            }
            // An empty packet produces no record, and the summed dictionary is dropped.
            if (contents.Samples.Count <= 0)
                return;
            HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput processComposerInput = new HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput();
            processComposerInput.CarrierData.Add(new CarrierInfo());
            processComposerInput.CarrierData[0].StreamData.Add(new StreamInfo());
            foreach (KeyValuePair<byte, int> keyValuePair in dictionary)
                UpdateComposerInput(processComposerInput, contents.Samples.Count, keyValuePair.Key, keyValuePair.Value);
            if (!processComposerInput.Valid)
                this.CreateOutOfContext(time);
            else
                this.Create(time, processComposerInput);
        }

        /// <summary>
        /// Generic handler for versions 6, 8, 9 and 10. It builds two carriers with two streams
        /// each and sends single-carrier samples and dual-carrier primaries to carrier 0 and
        /// dual-carrier secondaries to carrier 1. It then applies the same timestamp rule and
        /// baseline update as the V4 path.
        /// </summary>
        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents, double hardwareTimestamp)
        {
            HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput processComposerInput = new HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput();
            for (int index = 0; index < 2; ++index)
            {
                CarrierInfo carrierInfo = new CarrierInfo();
                carrierInfo.StreamData.Add(new StreamInfo());
                carrierInfo.StreamData.Add(new StreamInfo());
                processComposerInput.CarrierData.Add(carrierInfo);
            }
            foreach (IeHsDecodeStatusSampleElement sample in contents.Samples)
            {
                // Because of the else, a sample with a single-carrier part never also contributes
                // a dual-carrier part.
                if (sample.OptionalSingleCarrierSample != null)
                    this.UpdateCarrierInfo(sample.OptionalSingleCarrierSample, processComposerInput.CarrierData[0]);
                else if (sample.OptionalDualCarrier != null)
                {
                    if (sample.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                        this.UpdateCarrierInfo(sample.OptionalDualCarrier.OptionalPrimaryCarrierSample, processComposerInput.CarrierData[0]);
                    if (sample.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
                        this.UpdateCarrierInfo(sample.OptionalDualCarrier.OptionalSecondaryCarrierSample, processComposerInput.CarrierData[1]);
                }
            }
            if (contents.Samples.Count <= 0)
                return;
            if (this.lastHsScchThroughputTimestamp.HasValue && hardwareTimestamp > 0.0 && hardwareTimestamp > this.lastHsScchThroughputTimestamp.Value)
            {
                double deltaTime = hardwareTimestamp - this.lastHsScchThroughputTimestamp.Value;
                this.CreateInformationElements(time, processComposerInput, deltaTime);
            }
            this.lastHsScchThroughputTimestamp = hardwareTimestamp > 0.0 ? new double?(hardwareTimestamp) : null;
        }

        /// <summary>
        /// Applies the V4 per-sample rules to one carrier using early returns: the first non-null
        /// SCCH case wins, CASE5 and CASE6 need MIMO, the primary size goes to stream 0 and a CASE6
        /// secondary size goes to stream 1. Details that are null add nothing.
        /// </summary>
        private void UpdateCarrierInfo(IeHsDecodeStatusSampleElementDetails sample, CarrierInfo carrierInfo)
        {
            IeQ_HS_DecodeStatusV3SampleDetails optionalDetails = sample.OptionalDetails;
            if (optionalDetails == null)
                return;
            if (optionalDetails.OptionalSCCHRAW_CASE3A != null)
            {
                if (sample.ScchAttempted != TrueBit.True || sample.DschStatusTb1 == HsDschStatus.Dtx)
                    return;
                UpdateTransportBlockData(optionalDetails.FI_TBS_prim, optionalDetails.OptionalSCCHRAW_CASE3A.HarqProcessId, carrierInfo.StreamData[0]);
            }
            else if (optionalDetails.OptionalSCCHRAW_CASE3B != null)
            {
                if (sample.ScchAttempted != TrueBit.True || sample.DschStatusTb1 == HsDschStatus.Dtx)
                    return;
                UpdateTransportBlockData(optionalDetails.FI_TBS_prim, optionalDetails.OptionalSCCHRAW_CASE3B.HarqProcessId, carrierInfo.StreamData[0]);
            }
            else if (optionalDetails.OptionalSCCHRAW_CASE5 != null && this.IsMimoConfigured())
            {
                if (sample.ScchAttempted != TrueBit.True || sample.DschStatusTb1 == HsDschStatus.Dtx)
                    return;
                UpdateTransportBlockData(optionalDetails.FI_TBS_prim, optionalDetails.OptionalSCCHRAW_CASE5.HarqProcessId, carrierInfo.StreamData[0]);
            }
            else
            {
                if (optionalDetails.OptionalSCCHRAW_CASE6 == null || !this.IsMimoConfigured())
                    return;
                // Unlike the other cases, a DTX first block does not end processing here, so the
                // secondary block is still checked.
                if (sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.Dtx)
                    UpdateTransportBlockData(optionalDetails.FI_TBS_prim, optionalDetails.OptionalSCCHRAW_CASE6.HarqProcessId, carrierInfo.StreamData[0]);
                if (sample.ScchAttempted != TrueBit.True)
                    return;
                HsDschStatus? nullable = sample.OptionalDschStatusTb2;
                if (!nullable.HasValue)
                    return;
                nullable = sample.OptionalDschStatusTb2;
                if (nullable.Value == HsDschStatus.Dtx || optionalDetails.OptionalSCCHRAW_CASE6.NoOfTBs != (byte)1)
                    return;
                ushort? nullable1 = optionalDetails.OptionalFI_TBS_sec;
                if (!nullable1.HasValue)
                    return;
                nullable1 = optionalDetails.OptionalFI_TBS_sec;
                int fiTbsSec = (int)nullable1.Value;
                UpdateTransportBlockData(fiTbsSec, optionalDetails.OptionalSCCHRAW_CASE6.HarqProcessId, carrierInfo.StreamData[1]);
            }
        }

        /// <summary>
        /// Always writes to carrier 0, stream 0, keyed by the HARQ process index; callers pass one
        /// total per process that they have already summed over the packet.
        /// </summary>
        private static void UpdateComposerInput(HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput composerInput, int sampleCount, byte processId, int bitsTransferred)
        {
            StreamInfo streamInfo = composerInput.CarrierData[0].StreamData[0];
            streamInfo.SetServedThroughputPerHarqProcess((int)processId, HspaHelperFunctions.CalculateHsdpaPhysicalServedThroughput(sampleCount, bitsTransferred));
        }

        /// <summary>
        /// Has every stream of every carrier compute its throughput values over deltaTime, then
        /// chooses a normal or out-of-context record by the input's validity.
        /// </summary>
        private void CreateInformationElements(UtcTime time, HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput composerInput, double deltaTime)
        {
            foreach (CarrierInfo carrierInformation in composerInput.CarrierData)
            {
                foreach (StreamInfo stream in carrierInformation.StreamData)
                    stream.CalculateThroughputValues(deltaTime);
            }
            if (!composerInput.Valid)
                this.CreateOutOfContext(time);
            else
                this.Create(time, composerInput);
        }

        /// <summary>
        /// False when the session type is null or not valid, in which case CASE5 and CASE6 samples
        /// are skipped. This check differs from the in-context check that the handlers use for
        /// gating.
        /// </summary>
        private bool IsMimoConfigured()
        {
            if (!((NORRIRA.Domain.Refinement.InformationElement)this.LatestHspaSessionType).IsNotNullAndIsValid())
                return false;
            else
                return this.LatestHspaSessionType.Value == HspaSessionTypeValue.MIMO;
        }
    }
}
