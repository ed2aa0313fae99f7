/*
 * Turns decoded Qualcomm HSDPA HS decode status log packets into the inherited new-transmission
 * and retransmission per-HARQ-process elements. Each handler first requires
 * `LatestHspaSessionType` to be non-null and in context and the packet to decode. It then fills
 * one `HspaDschTransmissionRatePerHarqProcessValue` with (carrier, stream, HARQ process, new-data
 * flag) entries taken from the packet's samples. The version-3 packet routes to one of several
 * content parsers depending on which optional version block is present. If no entry was added,
 * both elements are emitted out of context instead.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Qualcomm.Hspa;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// Registers the two decode status messages as inputs and the per-HARQ-process IE as the
    /// produced identity, so the attributes must match the messages received in OnActivate.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
    [ComposerProducerIdentity(ProducerIdentity.HspaDschTransmissionRatePerHarqProcessIe)]
    public class HspaDschTransmissionRatePerHarqProcessComposer : NORRIRA.Refinement.Shared.HspaDschTransmissionRatePerHarqProcessComposer
    {
        /// <summary>
        /// Carrier and stream indices are the lowest index of their dimension and the one after it.
        /// If a dimension's MinIndex were 0, the first is 0 and the second is 1.
        /// </summary>
        private static readonly int Carrier1 = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.HspaDschCarrierDimension);
        private static readonly int Carrier2 = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.HspaDschCarrierDimension) + 1;
        private static readonly int StreamIndex1 = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.HspaDschStreamDimension);
        private static readonly int StreamIndex2 = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.HspaDschStreamDimension) + 1;
        /// <summary>
        /// Upper bound on HARQ process ids, checked only by the version 5 parser.
        /// </summary>
        private static readonly int MaxHarqProcessIndex = ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.HspaDschHarqProcessDimension);

        /// <summary>
        /// Each Receive step checks the message identity before calling its handler. Any other
        /// input is left to SharedComposerTask, the third alternative in the Choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(
                    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3),
                    OnQualcommHsdpaHsDecodeStatusPacketVersion3),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(
                    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2),
                    OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
                SharedComposerTask);
        }

        /// <summary>
        /// Returns this Qualcomm subclass, not the shared base, so new instances keep the message
        /// handling defined here.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaDschTransmissionRatePerHarqProcessComposer();
        }

        #region Handling of QualcommHsdpaHsDecodeStatusLogPacketVersion2
        /// <summary>
        /// Both conditions must hold. If the session is not in context or decoding fails, nothing
        /// is emitted, not even the out-of-context elements.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if(LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                ProcessHsdpaDecodeStatusContents(msg.Contents, msg.UtcTime);
            }
        }

        /// <summary>
        /// Every sample that carries INFO is counted on the first carrier and first stream. A
        /// newTransmission value of 1 marks new data, and any other value is counted as a
        /// retransmission. Samples without INFO are skipped, and HARQ ids are not checked against
        /// MaxHarqProcessIndex here.
        /// </summary>
        private void ProcessHsdpaDecodeStatusContents(IeHsdpaHsDecodeStatusContentsPreEdition3 contents, UtcTime utcTime)
        {
            var value = new HspaDschTransmissionRatePerHarqProcessValue();

            foreach (var sample in contents.Samples)
            {
                if (sample.OptionalINFO != null)
                {
                    value.AddTransmission(Carrier1, StreamIndex1, sample.OptionalINFO.HarqProcessId, sample.newTransmission == 1);
                }
            }

            // An empty value means no usable sample. Both elements are marked out of context, and
            // the return keeps them from being built from empty data.
            if (value.ContainAnyTransmission == false)
            {
                CreateHspaDschNewTransmissionRatePerHarqProcessOutOfContext(utcTime);
                CreateHspaDschRetransmissionRatePerHarqProcessOutOfContext(utcTime);

                return;
            }

            // Both elements are built from the same collected value, new transmissions first.
            CreateHspaDschNewTransmissionRatePerHarqProcess(utcTime, value);
            CreateHspaDschRetransmissionRatePerHarqProcess(utcTime, value);
        }
        #endregion

        #region Handling of QualcommHsdpaHsDecodeStatusPacketVersion3
        /// <summary>
        /// The session check comes before decoding, so packets outside an HSPA session are never
        /// decoded.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if(LatestHspaSessionType.IsNotNullAndInContext() == false)
                return;

            if(msg.TryDecodeMessage())
            {
                var value = new HspaDschTransmissionRatePerHarqProcessValue();

                // Only the first non-null version block is parsed, checked in the order 4, 5, 6,
                // 8, 9, 10. Versions 6, 8, 9 and 10 share the generic parser. If none is present,
                // the value stays empty and the out-of-context path below runs.
                if(msg.OptionalVersion4 != null)
                    ProcessHsdpaDecodeStatusV4Contents(msg.OptionalVersion4, value);
                else if(msg.OptionalVersion5 != null)
                    ProcessHsdpaDecodeStatusV5Contents(msg.OptionalVersion5, value);
                else if(msg.OptionalVersion6 != null)
                    ProcessHsdpaDecodeStatusGenericContents(msg.OptionalVersion6, value);
                else if(msg.OptionalVersion8 != null)
                    ProcessHsdpaDecodeStatusGenericContents(msg.OptionalVersion8, value);
                else if(msg.OptionalVersion9 != null)
                    ProcessHsdpaDecodeStatusGenericContents(msg.OptionalVersion9, value);
                else if(msg.OptionalVersion10 != null)
                    ProcessHsdpaDecodeStatusGenericContents(msg.OptionalVersion10, value);

                // Reached both when no version block matched and when the matched block gave no
                // counted transmission.
                if(value.ContainAnyTransmission == false)
                {
                    CreateHspaDschNewTransmissionRatePerHarqProcessOutOfContext(msg.UtcTime);
                    CreateHspaDschRetransmissionRatePerHarqProcessOutOfContext(msg.UtcTime);

                    return;
                }

                CreateHspaDschNewTransmissionRatePerHarqProcess(msg.UtcTime, value);
                CreateHspaDschRetransmissionRatePerHarqProcess(msg.UtcTime, value);
            }
        }
        #endregion

        /// <summary>
        /// For each sample that has details, only the first SCCH raw case that is present, in the
        /// order 3A, 3B, 5, 6, is used. An entry is added only when SCCH was attempted and the
        /// first transport block status is not DtxReceiver.
        /// </summary>
        private void ProcessHsdpaDecodeStatusV4Contents(IeQ_Hsdpa_HS_DecodeStatusV4Contents contents, HspaDschTransmissionRatePerHarqProcessValue ieValue)
        {
            foreach(var sample in contents.Samples)
            {
                var details = sample.OptionalDetails;
                if(details == null)
                    continue;

                if(details.OptionalSCCHRAW_CASE3A != null)
                {
                    var harqProcessId = details.OptionalSCCHRAW_CASE3A.HarqProcessId;
                    // In case 3A new data means NDI equals 1, and in case 3B it means NDI_OK
                    // equals 1.
                    var ndi = details.OptionalSCCHRAW_CASE3A.NDI == 1;
                    if(sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                        ieValue.AddTransmission(Carrier1, StreamIndex1, harqProcessId, ndi);
                }
                else if(details.OptionalSCCHRAW_CASE3B != null)
                {
                    var harqProcessId = details.OptionalSCCHRAW_CASE3B.HarqProcessId;
                    var ndi = details.OptionalSCCHRAW_CASE3B.NDI_OK == 1;
                    if(sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                        ieValue.AddTransmission(Carrier1, StreamIndex1, harqProcessId, ndi);
                }
                else if(details.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
                {
                    var harqProcessId = details.OptionalSCCHRAW_CASE5.HarqProcessId;
                    // For the MIMO cases a primary redundancy/constellation value of 0 is treated
                    // as new data.
                    var ndi = details.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0;
                    if(sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                        ieValue.AddTransmission(Carrier1, StreamIndex1, harqProcessId, ndi);
                }
                else if(details.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
                {
                    if (sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                    {
                        var harqProcessId = details.OptionalSCCHRAW_CASE6.HarqProcessId;
                        var ndi = details.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0;
                        ieValue.AddTransmission(Carrier1, StreamIndex1, harqProcessId, ndi);
                    }

                    // The second transport block is counted on the second stream under the same
                    // HARQ process id. It needs a present, non-DTX TB2 status and NoOfTBs equal to
                    // 1, and its new flag comes from the secondary redundancy/constellation value.
                    if (sample.ScchAttempted == TrueBit.True && sample.OptionalDschStatusTb2 != null &&
                        sample.OptionalDschStatusTb2.Value != HsDschStatus.DtxReceiver && details.OptionalSCCHRAW_CASE6.NoOfTBs == 1)
                    {
                        var harqProcessId = details.OptionalSCCHRAW_CASE6.HarqProcessId;
                        var ndi = details.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0;
                        ieValue.AddTransmission(Carrier1, StreamIndex2, harqProcessId, ndi);
                    }
                }
            }
        }

        /// <summary>
        /// Static because it uses neither MIMO state nor SCCH case parsing. Every counted sample
        /// goes to the first carrier and stream.
        /// </summary>
        private static void ProcessHsdpaDecodeStatusV5Contents(IeQ_Hsdpa_HS_DecodeStatusV5Contents contents, HspaDschTransmissionRatePerHarqProcessValue ieValue)
        {
            foreach(var sample in contents.Samples)
            {
                if(sample.OptionalScchData == null)
                    continue;

                var harqProcessId = sample.OptionalScchData.HarqProcessId;
                // Drops out-of-range ids before they reach the value. For example, if
                // MaxHarqProcessIndex were 7, a sample with id 8 is skipped.
                if (harqProcessId > MaxHarqProcessIndex)
                    continue;
                
                // The new-data flag comes from the sample's NewTx field, not from the SCCH data.
                var ndi = sample.NewTx == 1;
                ieValue.AddTransmission(Carrier1, StreamIndex1, harqProcessId, ndi);
            }
        }

        /// <summary>
        /// A single-carrier sample feeds the first carrier. In a dual-carrier sample the primary
        /// part feeds the first carrier and the secondary part the second, and each part is
        /// optional on its own. Samples with neither form are skipped.
        /// </summary>
        private void ProcessHsdpaDecodeStatusGenericContents(IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents, HspaDschTransmissionRatePerHarqProcessValue ieValue)
        {
            foreach(var sample in contents.Samples)
            {
                // multi carrier sample
                if(sample.OptionalSingleCarrierSample != null)
                {
                    UpdateCarrierTempInfo(sample.OptionalSingleCarrierSample, Carrier1, ieValue);
                }
                else if(sample.OptionalDualCarrier != null)
                {
                    if(sample.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                    {
                        UpdateCarrierTempInfo(sample.OptionalDualCarrier.OptionalPrimaryCarrierSample, Carrier1, ieValue);
                    }

                    if(sample.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
                    {
                        UpdateCarrierTempInfo(sample.OptionalDualCarrier.OptionalSecondaryCarrierSample, Carrier2, ieValue);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same SCCH raw case rules as the version 4 parser, but records entries on the
        /// given carrier index. This lets primary and secondary carrier samples share one path.
        /// </summary>
        private void UpdateCarrierTempInfo(IeHsDecodeStatusSampleElementDetails sample, int carrierIndex, HspaDschTransmissionRatePerHarqProcessValue ieValue)
        {
            var details = sample.OptionalDetails;
            if (details != null)
            {
                if(details.OptionalSCCHRAW_CASE3A != null)
                {
                    var harqProcessId = details.OptionalSCCHRAW_CASE3A.HarqProcessId;
                    var ndi = details.OptionalSCCHRAW_CASE3A.NDI == 1;
                    if(sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                        ieValue.AddTransmission(carrierIndex, StreamIndex1, harqProcessId, ndi);
                }
                else if(details.OptionalSCCHRAW_CASE3B != null)
                {
                    var harqProcessId = details.OptionalSCCHRAW_CASE3B.HarqProcessId;
                    var ndi = details.OptionalSCCHRAW_CASE3B.NDI_OK == 1;
                    if(sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                        ieValue.AddTransmission(carrierIndex, StreamIndex1, harqProcessId, ndi);
                }
                else if(details.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
                {
                    var harqProcessId = details.OptionalSCCHRAW_CASE5.HarqProcessId;
                    var ndi = details.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0;
                    if(sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                        ieValue.AddTransmission(carrierIndex, StreamIndex1, harqProcessId, ndi);
                }
                else if(details.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
                {
                    var harqProcessId = details.OptionalSCCHRAW_CASE6.HarqProcessId;
                    var ndi = details.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0;
                    if(sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.DtxReceiver)
                        ieValue.AddTransmission(carrierIndex, StreamIndex1, harqProcessId, ndi);

                    // Same second-stream rule as in version 4: present non-DTX TB2 status and
                    // NoOfTBs equal to 1, recorded on StreamIndex2 of this carrier.
                    if (sample.ScchAttempted == TrueBit.True && sample.OptionalDschStatusTb2 != null &&
                        sample.OptionalDschStatusTb2.Value != HsDschStatus.DtxReceiver && details.OptionalSCCHRAW_CASE6.NoOfTBs == 1)
                    {
                        var harqProcessId2 = details.OptionalSCCHRAW_CASE6.HarqProcessId;
                        var ndi2 = details.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0;
                        ieValue.AddTransmission(carrierIndex, StreamIndex2, harqProcessId2, ndi2);
                    }
                }
            }
        }
    }
}
