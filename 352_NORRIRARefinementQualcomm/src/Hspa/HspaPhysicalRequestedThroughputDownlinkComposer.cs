/*
 * Converts Qualcomm HS-DPCCH uplink log packets into downlink physical requested throughput
 * results, per carrier and stream, for the shared composer this class extends. OnActivate adds
 * three packet receivers alongside the base task. Each handler drops the packet unless the latest
 * HSPA session type is in context and the packet decodes, then routes its samples by layout to a
 * single-carrier, CQI edition 2 or multi-carrier builder. Each builder gathers CQI bytes into
 * lists and turns each list into a throughput through CalculatePhysicalRequestedThroughput. It
 * then emits Create or CreateOutOfContext depending on the input's Valid flag. The calculation
 * reads the inherited latest internal HSPA information for the DSCH category and 64QAM flag, and
 * returns an invalid throughput when that state or the category is missing.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Hspa.PhysicalThroughputInformation;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// These dependencies match the identities tested by the receivers in OnActivate, one per
    /// received packet type, plus the Qualcomm producer.
    /// </summary>
    [ComposerDependency((MessageIdentity)17163)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordQ_Hsdpa_UL_HS_DPCCH_Report)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.HsdpaUlHsDpcchInformationLogVersion2)]
    public class HspaPhysicalRequestedThroughputDownlinkComposer : NORRIRA.Refinement.Shared.HspaPhysicalRequestedThroughputDownlinkComposer
    {
        /// <summary>
        /// Choice combines the base task with the three receivers; each Receive pairs a packet type
        /// with an identity test and the handler that processes matching packets.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice
                (
                    base.BaseComposerTask,
                    ComposerTaskBuilder.Receive<QualcommHsdpaUlHsDpcchDebugLogPacket>(msg => msg.IsMessage((MessageIdentity)17163), OnQualcommHsdpaUlHsDpcchDebugLogPacket),
                    ComposerTaskBuilder.Receive<QualcommHsdpaUlHsDpcchInformationLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordQ_Hsdpa_UL_HS_DPCCH_Report), OnQualcommHsdpaUlHsDpcchInformationLogPacket),
                    ComposerTaskBuilder.Receive<QualcommHsdpaUlHsDpcchInformationLogPacketVersion2>(msg => msg.IsMessage(MessageIdentity.HsdpaUlHsDpcchInformationLogVersion2), OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2)
                );
        }

        /// <summary>
        /// Returns an instance of this Qualcomm subclass, so a default-created composer also gets
        /// the overridden OnActivate and its receivers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaPhysicalRequestedThroughputDownlinkComposer();
        }

        /// <summary>
        /// Handle incoming QualcommHsdpaUlHsDpcchDebugLogPacket
        /// </summary>
        /// <param name="msg">The avtively received message.</param>
        private void OnQualcommHsdpaUlHsDpcchDebugLogPacket(QualcommHsdpaUlHsDpcchDebugLogPacket msg)
        {
            // Without an in-context session type, or if decoding fails, the packet produces no
            // result at all, not even an out-of-context one; the || short-circuits, so decoding is
            // skipped when the session type is missing.
            if (LatestHspaSessionType.IsNotNullAndInContext() == false || msg.TryDecodeMessage() == false)
            {
                return;
            }

            // contents is read only after TryDecodeMessage succeeded; the samples then take the
            // same single-carrier routing as the information log packet.
            OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents.Samples);
        }

        /// <summary>
        /// Handle incoming QualcommHsdpaUlHsDpcchInformationLogPacket
        /// </summary>
        /// <param name="msg">The avtively received message.</param>
        private void OnQualcommHsdpaUlHsDpcchInformationLogPacket(QualcommHsdpaUlHsDpcchInformationLogPacket msg)
        {
            // Same gate as the debug packet, written positively: no session type in context or a
            // failed decode means nothing is emitted.
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                this.OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents.Samples);
            }
        }

        /// <summary>
        /// Handle incoming QualcommHsdpaUlHsDpcchInformationLogPacketVersion2
        /// </summary>
        /// <param name="msg">The avtively received message.</param>
        private void OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2(QualcommHsdpaUlHsDpcchInformationLogPacketVersion2 msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() == false || msg.TryDecodeMessage() == false)
            {
                return;
            }


            // At most one optional version block is used, checked in the order 0, 2, 3, 1.
            // Versions 0 and 2 share the multi-carrier builder, and a packet with none of them set
            // yields nothing.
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
                // Version 3 samples have their own item type, hence the separate multi-carrier
                // builder.
                OnHsdpaUplinkDpcchContentsMultiCarrierV3(msg.UtcTime, msg.OptionalVersion3.SamplesMc);
            }
            else if (msg.OptionalVersion1 != null)
            {
                // Version 1 carries single-carrier items, so it goes through the same routing as
                // the older packets.
                OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.OptionalVersion1.Samples);
            }
        }

        /// <summary>
        /// The handling of HSDPA throughput
        /// </summary>
        /// <param name="time">Time as UtcTime for when the message was received</param>
        /// <param name="samples">List of samples to use</param>
        private void OnHsdpaUplinkDpcchContents(UtcTime time, IReadOnlyList<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            // The first sample alone decides the layout for the whole list. An empty list matches
            // neither branch and emits nothing. A first sample with MimoVersion1 sends every
            // sample to the CQI edition 2 builder.
            if (samples.Count > 0 && samples[0].OptionalMimoVersion1 != null)
            {
                OnHsdpaUplinkDpcchCqiEdition2Contents(time, samples);
            }
            else if (samples.Count > 0 && (samples[0].OptionalPREREV2b != null || samples[0].OptionalMimoVersion0 != null))
            {
                // Older layouts: one carrier holding one stream, fed by the CQIs of all samples.
                var composerInput =
                    new HspaPhysicalThroughputComposerInput();

                var carrierInfo = new CarrierInfo();

                var cqiList = new List<byte>();

                foreach (var sample in samples)
                {
                    byte? cqi = null;
                    // MimoVersion0 takes precedence per sample. A sample carrying it with a null
                    // CqiTypeB adds nothing, even if PREREV2b is also set. A PREREV2b CQI is kept
                    // only when below 31, so CQIs 12, 31, 20 give the list 12, 20.
                    if (sample.OptionalMimoVersion0 != null)
                    {
                        if (sample.OptionalMimoVersion0.CqiTypeB != null)
                        {
                            cqi = sample.OptionalMimoVersion0.CqiTypeB;
                        }
                    }
                    else if (sample.OptionalPREREV2b != null && sample.OptionalPREREV2b.CQI < 31)
                    {
                        cqi = sample.OptionalPREREV2b.CQI;
                    }

                    if (cqi != null)
                    {
                        cqiList.Add(cqi.Value);
                    }
                }

                // The stream and carrier are attached before the empty check, but nothing is
                // emitted if that check returns.
                var streamInfo = new StreamInfo();
                carrierInfo.StreamData.Add(streamInfo);
                composerInput.CarrierData.Add(carrierInfo);

                // When no sample supplied a usable CQI, the method returns early, so a packet
                // whose CQIs are all 31 produces neither Create nor CreateOutOfContext.
                if (cqiList.Count <= 0)
                {
                    return;
                }

                // The single stream gets one throughput computed from all collected CQIs with no
                // MIMO configuration.
                streamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(cqiList, HspaMimoConfiguration.None);

                // An input that is not Valid still records this time through CreateOutOfContext
                // instead of a full result.
                if (composerInput.Valid)
                {
                    Create(time, composerInput);
                }
                else
                {
                    CreateOutOfContext(time);
                }
            }
        }

        /// <summary>
        /// The handling of HSDPA throughput CQI edition 2
        /// </summary>
        /// <param name="time">Time as UtcTime for when the message was received</param>
        /// <param name="samples">List of samples to use</param>
        private void OnHsdpaUplinkDpcchCqiEdition2Contents(UtcTime time, IEnumerable<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            var composerInput =
                    new HspaPhysicalThroughputComposerInput();

            // Two carriers, each given one stream up front; which streams receive a throughput
            // depends on the MIMO and dual-carrier decisions below.
            var primaryCarrierInfo = new CarrierInfo();
            var secondaryCarrierInfo = new CarrierInfo();

            var primaryStreamInfo = new StreamInfo();
            var secondaryStreamInfo = new StreamInfo();

            primaryCarrierInfo.StreamData.Add(primaryStreamInfo);
            secondaryCarrierInfo.StreamData.Add(secondaryStreamInfo);

            // cqiList collects single-carrier CqiTypeB values, while primaryList and secondaryList
            // collect per-carrier values from dual-carrier reports.
            var cqiList = new List<byte>();
            var primaryList = new List<byte>();
            var secondaryList = new List<byte>();
            // Starts false, is seeded from the latest internal HSPA information when available,
            // and is forced true by any sample carrying a dual-carrier CQI report.
            var isDualCarrierActive = false;
            // Check if MacInfo is available to check if dual carrier is configured
            if (LatestInternalHspaInformation.IsNotNullAndInContext())
            {
                // A null IsDualCarrierActive leaves the flag false until a sample says otherwise.
                if (LatestInternalHspaInformation.Value.IsDualCarrierActive != null)
                {
                    isDualCarrierActive = LatestInternalHspaInformation.Value.IsDualCarrierActive.Value;
                }
            }

            foreach (var sample in samples)
            {
                // Samples without MimoVersion1 are skipped, since only the first sample was
                // checked before routing here.
                if (sample.OptionalMimoVersion1 != null)
                {
                    var mimoVersion1 = sample.OptionalMimoVersion1;
                    if (mimoVersion1.OptionalCqiTypeB != null)
                    {
                        // If dual carrier is not active then OptionalCqiTypeB is used
                        cqiList.Add(mimoVersion1.OptionalCqiTypeB.Cqi);

                    }
                    else if (mimoVersion1.OptionalCqiTypeDcHspa != null)
                    {
                        // One dual-carrier report is enough to treat the whole packet as dual
                        // carrier, overriding a false value read from the HSPA information.
                        isDualCarrierActive = true;
                        // A CQI of 31 is dropped per carrier, and each carrier is judged on its
                        // own. Primary 12 with secondary 31 adds 12 to primaryList only, and 31 on
                        // both carriers adds nothing.
                        if (mimoVersion1.OptionalCqiTypeDcHspa.PrimaryCarrierCqi != 31 && mimoVersion1.OptionalCqiTypeDcHspa.SecondaryCarrierCqi != 31)
                        {
                            primaryList.Add(mimoVersion1.OptionalCqiTypeDcHspa.PrimaryCarrierCqi);
                            secondaryList.Add(mimoVersion1.OptionalCqiTypeDcHspa.SecondaryCarrierCqi);
                        }
                        else
                        {
                            if(mimoVersion1.OptionalCqiTypeDcHspa.PrimaryCarrierCqi != 31)
                            {
                                primaryList.Add(mimoVersion1.OptionalCqiTypeDcHspa.PrimaryCarrierCqi);
                            }
                            else if (mimoVersion1.OptionalCqiTypeDcHspa.SecondaryCarrierCqi != 31)
                            {
                                secondaryList.Add(mimoVersion1.OptionalCqiTypeDcHspa.SecondaryCarrierCqi);
                            }
                        }
                    }
                }
            }
            // MIMO status comes from the latest session type, which each handler already required
            // to be in context; any value other than Mimo counts as non-MIMO.
            bool isMimo = false;
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                isMimo = LatestHspaSessionType.Value == HspaSessionTypeValue.Mimo;
            }

            if (isMimo)
            {
                // For MIMO, the secondary stream always uses the single-carrier CqiTypeB list,
                // regardless of dual carrier.
                secondaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(cqiList, HspaMimoConfiguration.None);
                if (isDualCarrierActive)
                {
                    primaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(primaryList, HspaMimoConfiguration.None);
                }
                else
                {
                    // Without dual carrier, both MIMO streams are computed from the same
                    // single-carrier CQI list, so they get the same inputs.
                    primaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(cqiList, HspaMimoConfiguration.None);
                }

            }
            else if (isDualCarrierActive)
            {
                // Dual carrier without MIMO maps each carrier's own CQI list to that carrier's
                // stream.
                primaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(primaryList, HspaMimoConfiguration.None);
                secondaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(secondaryList, HspaMimoConfiguration.None);
            }
            else 
            {
                // Single carrier without MIMO: only the primary stream gets a throughput, and the
                // secondary stream's throughput is not set here.
                primaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(cqiList, HspaMimoConfiguration.None);
            }
            // Each carrier was given one stream above, so both carriers are added here, primary
            // first.
            if (primaryCarrierInfo.StreamData.Count > 0)
            {
                composerInput.CarrierData.Add(primaryCarrierInfo);
            }

            if (secondaryCarrierInfo.StreamData.Count > 0)
            {
                composerInput.CarrierData.Add(secondaryCarrierInfo);
            }

            // Valid decides between a full result and an out-of-context result for this time.
            if (composerInput.Valid)
            {
                Create(time, composerInput);
            }
            else
            {
                CreateOutOfContext(time);
            }
        }

        /// <summary>
        /// The handling of HSDPA throughput multi carrier
        /// </summary>
        /// <param name="utcTime">Time as UtcTime for when the message was received</param>
        /// <param name="samples">List of samples to use</param>
        private void OnHsdpaUplinkDpcchContentsMultiCarrier(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> samples)
        {
            var composerInput =
                    new HspaPhysicalThroughputComposerInput();

            // Four carriers, each holding one stream. Their CarrierData order below (carrier 1,
            // carrier 1 secondary, carrier 2, carrier 2 secondary) matches the sample CQI fields 1
            // to 4.
            var clouderCarrierInfo = new CarrierInfo();
            var tailDropCarrierInfo = new CarrierInfo();
            var clouderCarrierSecondaryInfo = new CarrierInfo();
            var tailDropCarrierSecondaryInfo = new CarrierInfo();

            var carrier1StreamInfo = new StreamInfo();
            var carrier1SecondaryStreamInfo = new StreamInfo();
            var carrier2StreamInfo = new StreamInfo();
            var carrier2SecondaryStreamInfo = new StreamInfo();

            clouderCarrierInfo.StreamData.Add(carrier1StreamInfo);
            tailDropCarrierInfo.StreamData.Add(carrier1SecondaryStreamInfo);
            clouderCarrierSecondaryInfo.StreamData.Add(carrier2StreamInfo);
            tailDropCarrierSecondaryInfo.StreamData.Add(carrier2SecondaryStreamInfo);
            // All four carriers are added whether or not a CQI field ever appears in the samples.
            composerInput.CarrierData.Add(clouderCarrierInfo);
            composerInput.CarrierData.Add(tailDropCarrierInfo);
            composerInput.CarrierData.Add(clouderCarrierSecondaryInfo);
            composerInput.CarrierData.Add(tailDropCarrierSecondaryInfo);

            var carrier1CqiList = new List<byte>();
            var carrier1SecondaryList = new List<byte>();
            var carrier2CqiList = new List<byte>();
            var carrier2SecondaryList = new List<byte>();

            // Each sample appends its present CQI fields to the matching lists; an absent field
            // leaves its list unchanged.
            foreach (var sample in samples)
            {
                if (sample.OptionalCqiCarrier1 != null)
                {
                    carrier1CqiList.Add(sample.OptionalCqiCarrier1.Value);
                }
                if (sample.OptionalCqiCarrier2 != null)
                {
                    carrier1SecondaryList.Add(sample.OptionalCqiCarrier2.Value);
                }
                if (sample.OptionalCqiCarrier3 != null)
                {
                    carrier2CqiList.Add(sample.OptionalCqiCarrier3.Value);
                }
                if (sample.OptionalCqiCarrier4 != null)
                {
                    carrier2SecondaryList.Add(sample.OptionalCqiCarrier4.Value);
                }

                // Throughputs are recomputed from the growing lists inside the loop, and a result
                // is emitted for every sample. With three samples, Create or CreateOutOfContext
                // runs three times, the k-th time using the CQIs of samples 1 to k. An empty
                // sample list emits nothing.
                carrier1StreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier1CqiList, HspaMimoConfiguration.None);
                carrier1SecondaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier1SecondaryList, HspaMimoConfiguration.None);
                carrier2StreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier2CqiList, HspaMimoConfiguration.None);
                carrier2SecondaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier2SecondaryList, HspaMimoConfiguration.None);

                // The same composer input object is passed on every iteration, with its stream
                // throughputs reassigned before each call.
                if (composerInput.Valid)
                {
                    Create(utcTime, composerInput);
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
        }

        /// <summary>
        /// The handling of HSDPA throughput multi carrier Version 3
        /// </summary>
        /// <param name="utcTime">Time as UtcTime for when the message was received</param>
        /// <param name="samples">List of samples to use</param>
        private void OnHsdpaUplinkDpcchContentsMultiCarrierV3(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3> samples)
        {
            // Same per-sample four-carrier build and emit sequence as the other multi-carrier
            // builder, differing only in the version 3 sample type.
            var composerInput =
                    new HspaPhysicalThroughputComposerInput();

            var clouderCarrierInfo = new CarrierInfo();
            var tailDropCarrierInfo = new CarrierInfo();
            var clouderCarrierSecondaryInfo = new CarrierInfo();
            var tailDropCarrierSecondaryInfo = new CarrierInfo();

            var carrier1StreamInfo = new StreamInfo();
            var carrier1SecondaryStreamInfo = new StreamInfo();
            var carrier2StreamInfo = new StreamInfo();
            var carrier2SecondaryStreamInfo = new StreamInfo();

            clouderCarrierInfo.StreamData.Add(carrier1StreamInfo);
            tailDropCarrierInfo.StreamData.Add(carrier1SecondaryStreamInfo);
            clouderCarrierSecondaryInfo.StreamData.Add(carrier2StreamInfo);
            tailDropCarrierSecondaryInfo.StreamData.Add(carrier2SecondaryStreamInfo);
            composerInput.CarrierData.Add(clouderCarrierInfo);
            composerInput.CarrierData.Add(tailDropCarrierInfo);
            composerInput.CarrierData.Add(clouderCarrierSecondaryInfo);
            composerInput.CarrierData.Add(tailDropCarrierSecondaryInfo);

            var carrier1CqiList = new List<byte>();
            var carrier1SecondaryList = new List<byte>();
            var carrier2CqiList = new List<byte>();
            var carrier2SecondaryList = new List<byte>();

            foreach (var sample in samples)
            {
                if (sample.OptionalCqiCarrier1 != null)
                {
                    carrier1CqiList.Add(sample.OptionalCqiCarrier1.Value);
                }
                if (sample.OptionalCqiCarrier2 != null)
                {
                    carrier1SecondaryList.Add(sample.OptionalCqiCarrier2.Value);
                }
                if (sample.OptionalCqiCarrier3 != null)
                {
                    carrier2CqiList.Add(sample.OptionalCqiCarrier3.Value);
                }
                if (sample.OptionalCqiCarrier4 != null)
                {
                    carrier2SecondaryList.Add(sample.OptionalCqiCarrier4.Value);
                }

                // As in the other multi-carrier builder, each sample yields one result built from
                // the cumulative CQI lists so far.
                carrier1StreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier1CqiList, HspaMimoConfiguration.None);
                carrier1SecondaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier1SecondaryList, HspaMimoConfiguration.None);
                carrier2StreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier2CqiList, HspaMimoConfiguration.None);
                carrier2SecondaryStreamInfo.PhysicalThroughput = CalculatePhysicalRequestedThroughput(carrier2SecondaryList, HspaMimoConfiguration.None);

                if (composerInput.Valid)
                {
                    Create(utcTime, composerInput);
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
        }

        /// <summary>
        /// Calculation of Physical Requested Throughput for downlink
        /// </summary>
        /// <param name="cqiValues">The CQI values to calculate from</param>
        /// <param name="mimoType">The MIMO configuration</param>
        /// <returns>The physical requested throughput, or an invalid value when no category is known</returns>
        private Throughput CalculatePhysicalRequestedThroughput(IReadOnlyList<byte> cqiValues, HspaMimoConfiguration mimoType)
        {
            byte? dschCategory = null;
            var isDc64QamConfigured = false;
            // Without in-context internal HSPA information there is no category to use, so the
            // result is the invalid throughput whatever the CQIs are.
            if (LatestInternalHspaInformation.IsNotNullAndInContext() == false)
            {
                return Throughput.InvalidValue;
            }

            // A missing 64QAM flag is treated as not configured.
            if (LatestInternalHspaInformation.Value.Is64QamConfigured != null)
            {
                isDc64QamConfigured = LatestInternalHspaInformation.Value.Is64QamConfigured.Value;
            }

            // Category selection: dual cell uses the R8 category, MAC-renbebex uses the R7 category,
            // and otherwise the legacy category is used. A MAC-renbebex flag that is null counts as
            // inactive.
            if (IsDualCell)
            {
                // IsDualCell is read here, independently of the dual-carrier flag the edition 2
                // builder works out from its samples.
                dschCategory = LatestInternalHspaInformation.Value.DschCategoryR8;
            }
            else
            {
                if (LatestInternalHspaInformation.Value.IsMacRenbebexActive != null && LatestInternalHspaInformation.Value.IsMacRenbebexActive.Value)
                {
                    dschCategory = LatestInternalHspaInformation.Value.DschCategoryR7;
                }
                else
                    dschCategory = LatestInternalHspaInformation.Value.DschCategory;
            }

            // The chosen category may be null even when another category is set; no fallback to
            // another category is tried.
            if (dschCategory == null)
            {
                return Throughput.InvalidValue;
            }

            // The helper sums transport block sizes over the CQI values for the chosen category,
            // MIMO configuration and 64QAM flag. Every caller in this class passes
            // HspaMimoConfiguration.None.
            var cqiSum = HspaHelperFunctions.CalculateTransportBlockSizeSumFromCqiArray(cqiValues, dschCategory.Value, mimoType, isDc64QamConfigured);

            // The slot count is the number of CQI values, e.g. 4 for four CQIs, and together with
            // the sum it determines the returned throughput.
            var slots = cqiValues.Count;

            return HspaHelperFunctions.CalculateHsdpaPhysicalRequestedThroughput(slots, cqiSum);
        }
    }
}
