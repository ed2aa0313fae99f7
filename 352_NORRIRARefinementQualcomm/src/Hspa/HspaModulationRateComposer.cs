/*
 * Counts HSDPA transport blocks by modulation scheme (QPSK, 16QAM, 64QAM) from several layouts of
 * Qualcomm HS decode-status log packets and hands the totals to the shared modulation-rate
 * composer. OnActivate combines the inherited base task with one receive task per packet type, and
 * each handler runs only when the inherited LatestHspaSessionType is in context and the packet
 * decodes. The older layouts are tallied directly from a per-sample modulation field into one
 * carrier with one stream. The newer layouts build carriers that each have two streams and fill
 * them per sample through the ExtractModulation and Update helpers. Each handler ends by calling
 * either Create or CreateOutOfContext for the packet's time, or in some cases neither.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Hspa.ModulationInformation;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// Adds Qualcomm decode-status packet handling on top of the shared modulation-rate composer.
    /// The ComposerDependency attributes list the same four message identities that the receive
    /// predicates in OnActivate test for, and every handler reports its result through the
    /// inherited Create and CreateOutOfContext.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommHspaModulationRateComposer)]
    [ComposerDependency(MessageIdentity.HsDschStatsBlockLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    public class HspaModulationRateComposer : global::NORRIRA.Refinement.Shared.HspaModulationRateComposer
    {
        /// <summary>
        /// Builds the task tree for this composer: a choice between the inherited BaseComposerTask
        /// and four typed receive tasks, so base-class handling keeps running beside the
        /// Qualcomm-specific handlers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receive pairs a message type with a predicate on its identity. The first one
            // takes QualcommHsdpaHsDecodeStatusLogPacket objects whose identity is
            // HsDschStatsBlockLogPacket. The other three match the identity named after their own
            // type.
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.HsDschStatsBlockLogPacket), OnQualcommHsdpaHsDecodeStatusLogPacket
                ),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>
                (
                        msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2), OnQualcommHsdpaHsDecodeStatusLogPacket2
                ),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2), OnQualcommHsdpaHsDecodeStatusLogPacketVersion2
                ),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3), OnQualcommHsdpaHsDecodeStatusPacketVersion3
                )
            });
        }

        /// <summary>
        /// Factory the composer framework calls to get a fresh, default-state instance of this
        /// Qualcomm subclass rather than the shared base.
        /// </summary>
        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaModulationRateComposer();
        }

        /// <summary>
        /// Shared gate for all the packet handlers. The packet is ignored unless the inherited
        /// LatestHspaSessionType is non-null and in context. TryDecodeMessage is evaluated only
        /// after that check passes, and a failed decode drops the packet without emitting anything.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }
        }

        /// <summary>
        /// Same gate as the other pre-edition handlers. Its contents have the same pre-edition-3
        /// type, so counting is delegated to OnHsdpaDecodeStatusContents.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }
        }

        /// <summary>
        /// Third pre-edition packet variant. It goes through the same gate and the same counting
        /// routine as the two above.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
            }
        }

        /// <summary>
        /// Tallies one packet's samples into a single carrier holding a single stream. For example,
        /// samples with ModulationScheme 0, 0 and 2, plus one sample without OptionalINFO, give
        /// BlockCountQpsk 2 and BlockCount16Qam 1, and that result is passed to Create. 64QAM is
        /// never counted on this path.
        /// </summary>
        private void OnHsdpaDecodeStatusContents(UtcTime time, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            Int32 v4BlockCountQpsk = 0;
            Int32 v4BlockCount16Qam = 0;
            foreach (IeHsDecodeStatusSamplePreEdition3 sample in contents.Samples)
            {
                // Samples whose OptionalINFO is null add nothing to either count.
                if (sample.OptionalINFO != null)
                {
                    // Only 0 is treated as QPSK. Every other value, including values above 1, is
                    // counted as 16QAM.
                    if (sample.OptionalINFO.ModulationScheme == 0)
                        v4BlockCountQpsk += 1;
                    else
                        v4BlockCount16Qam += 1;
                }
            }

            // The two branches build the same input. Together they mean "Create whenever at least
            // one sample was counted", whichever scheme it was.
            if (v4BlockCountQpsk > 0)
            {
                StreamInfo stream = new StreamInfo()
                {
                    BlockCountQpsk = v4BlockCountQpsk,
                    BlockCount16Qam = v4BlockCount16Qam
                };

                CarrierInfo primaryCarrier = new CarrierInfo()
                {
                    StreamData =
                    {
                        stream
                    }
                };

                HspaModulationRateComposerInput input = new HspaModulationRateComposerInput()
                {
                    CarrierData =
                    {
                        primaryCarrier
                    }
                };

                Create(time, input);
            }
            else if (v4BlockCount16Qam > 0)
            {
                StreamInfo stream = new StreamInfo()
                {
                    BlockCountQpsk = v4BlockCountQpsk,
                    BlockCount16Qam = v4BlockCount16Qam
                };

                CarrierInfo primaryCarrier = new CarrierInfo()
                {
                    StreamData =
                    {
                        stream
                    }
                };

                HspaModulationRateComposerInput input = new HspaModulationRateComposerInput()
                {
                    CarrierData =
                    {
                        primaryCarrier
                    }
                };

                Create(time, input);
            }
            else
            {
                // Reached when no sample carried OptionalINFO, which includes a packet with no
                // samples at all. Such a packet is reported as out of context, not as zero counts.
                CreateOutOfContext(time);
            }
        }

        /// <summary>
        /// Same gate as the other handlers, followed by dispatch on the decoded version payload.
        /// The optional versions are tried in the order 4, 5, 6, 8, 9, 10, and only the first
        /// non-null one is processed. If none is present, nothing is emitted.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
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
                    // Versions 8, 9 and 10 are passed to the same handler as version 6, because
                    // they are accepted as the same generic contents type,
                    // IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10.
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
        }

        /// <summary>
        /// Version 4 layout: a single carrier with two streams. Stream 0 takes non-MIMO counts and
        /// MIMO transport block 1, and stream 1 takes MIMO transport block 2. Counts accumulate in
        /// place on the StreamInfo objects already attached to input, so no copying back is needed
        /// before Create.
        /// </summary>
        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            HspaModulationRateComposerInput input = new HspaModulationRateComposerInput();
            CarrierInfo carrier = new CarrierInfo();

            // The two streams must exist before the loop, because both the non-MIMO and MIMO paths
            // index StreamData[0] and StreamData[1] directly.
            carrier.StreamData.Add(new StreamInfo());

            carrier.StreamData.Add(new StreamInfo());

            input.CarrierData.Add(carrier);

            foreach (IeQ_HS_DecodeStatusV4Sample sample in contents.Samples)
            {
                IeQ_HS_DecodeStatusV3SampleDetails optionalDetails = sample.OptionalDetails;

                if (optionalDetails != null)
                {
                    // The raw SCCH cases are checked in the order 3A, 3B, 5, 6, and only the first
                    // non-null case is used for a sample. A sample with none of them, or with no
                    // OptionalDetails, is not counted.
                    if (optionalDetails.OptionalSCCHRAW_CASE3A != null)
                    {
                        Nullable<HspaModulationType> modulationScheme1 = ExtractModulation(optionalDetails.OptionalSCCHRAW_CASE3A);

                        // A sample whose TB1 status is discontinuous transmission is not counted,
                        // even when its modulation field decodes.
                        UpdateModulationSchemeCount(sample.DschStatusTb1 == HsDschStatus.Discontinuous_Transmission, modulationScheme1, carrier.StreamData[0]);
                    }
                    else if (optionalDetails.OptionalSCCHRAW_CASE3B != null)
                    {
                        Nullable<HspaModulationType> modulationScheme2 = ExtractModulation(optionalDetails.OptionalSCCHRAW_CASE3B);

                        UpdateModulationSchemeCount(sample.DschStatusTb1 == HsDschStatus.Discontinuous_Transmission, modulationScheme2, carrier.StreamData[0]);
                    }
                    else if (optionalDetails.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
                    {
                        // Cases 5 and 6 are counted only when the session type is MIMO. Otherwise
                        // the else-if chain ends and the sample adds nothing, without falling back
                        // to another case.
                        UpdateMimoModulationSchemeCount(sample, optionalDetails, carrier.StreamData[0], carrier.StreamData[1]);
                    }
                    else if (optionalDetails.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
                    {
                        UpdateMimoModulationSchemeCount(sample, optionalDetails, carrier.StreamData[0], carrier.StreamData[1]);
                    }
                }
            }

            // An empty sample list emits nothing at all. This differs from the pre-edition and
            // version 5 handlers, which report out of context when nothing was counted.
            if (contents.Samples.Count <= 0)
            {
                return;
            }

            // Samples were present, but the collected counts did not satisfy the input's Valid
            // property, so the packet is reported as out of context rather than created.
            if (!input.Valid)
            {
                CreateOutOfContext(time);
                return;
            }

            Create(time, input);
        }

        /// <summary>
        /// Version 5 follows the same scheme as the pre-edition routine. Counts come from
        /// OptionalScchData.ModulationScheme into one carrier with one stream, and a packet with no
        /// counted samples goes to CreateOutOfContext.
        /// </summary>
        private void OnHsdpaDecodeStatusV5Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            Int32 v5BlockCountQpsk = 0;
            Int32 v5BlockCount16Qam = 0;

            foreach (IeQ_HS_DecodeStatusV5Sample sample in contents.Samples)
            {
                if (sample.OptionalScchData != null)
                {
                    // As in the pre-edition path, 0 means QPSK and any other value is counted as
                    // 16QAM. Samples without SCCH data are skipped.
                    if (sample.OptionalScchData.ModulationScheme == 0)
                        v5BlockCountQpsk += 1;
                    else
                        v5BlockCount16Qam += 1;
                }
            }

            if (v5BlockCountQpsk > 0)
            {
                StreamInfo stream = new StreamInfo()
                {
                    BlockCountQpsk = v5BlockCountQpsk,
                    BlockCount16Qam = v5BlockCount16Qam
                };

                CarrierInfo primaryCarrier = new CarrierInfo()
                {
                    StreamData =
                    {
                        stream
                    }
                };

                HspaModulationRateComposerInput input = new HspaModulationRateComposerInput()
                {
                    CarrierData =
                    {
                        primaryCarrier
                    }
                };

                Create(time, input);
            }
            else if (v5BlockCount16Qam > 0)
            {
                StreamInfo stream = new StreamInfo()
                {
                    BlockCountQpsk = v5BlockCountQpsk,
                    BlockCount16Qam = v5BlockCount16Qam
                };

                CarrierInfo primaryCarrier = new CarrierInfo()
                {
                    StreamData =
                    {
                        stream
                    }
                };

                HspaModulationRateComposerInput input = new HspaModulationRateComposerInput()
                {
                    CarrierData =
                    {
                        primaryCarrier
                    }
                };

                Create(time, input);
            }
            else
            {
                CreateOutOfContext(time);
            }
        }

        /// <summary>
        /// Handles versions 6, 8, 9 and 10. One or two carriers are created, each with two empty
        /// streams, and every sample is routed to its carrier through UpdateCarrierInfo. Create or
        /// CreateOutOfContext is then called only when the packet had samples.
        /// </summary>
        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
        {
            HspaModulationRateComposerInput input = new HspaModulationRateComposerInput();

            // For example, a header with DualCarrierEnabled On yields 2 carriers, each with 2
            // streams, so CarrierData[0..1] and StreamData[0..1] are all present. Any other value
            // yields 1 carrier.
            Int32 numberOfCarriers = contents.Header.DualCarrierEnabled == EnabledBit.On ? 2 : 1;

            for (Int32 i = 0; i < numberOfCarriers; ++i)
            {
                // Adding a carrier with empty streams to the input for each carrier
                CarrierInfo currentCarrier = new CarrierInfo();

                // Two streams are always added for each carrier
                currentCarrier.StreamData.Add(new StreamInfo());
                currentCarrier.StreamData.Add(new StreamInfo());

                input.CarrierData.Add(currentCarrier);
            }

            // A sample carries either a single-carrier element or a dual-carrier element. A
            // single-carrier element is checked first, and if it is present any dual-carrier data
            // on the same sample is ignored.
            foreach (IeHsDecodeStatusSampleElement sample in contents.Samples)
            {
                if (sample.OptionalSingleCarrierSample != null)
                {
                    // Single-carrier samples always go to the first carrier, even when the header
                    // enabled dual carrier.
                    UpdateCarrierInfo(sample.OptionalSingleCarrierSample, input.CarrierData[0]);
                }
                else if (sample.OptionalDualCarrier != null)
                {
                    if (sample.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                    {
                        IeHsDecodeStatusSampleElementDetails primaryCarrier = sample.OptionalDualCarrier.OptionalPrimaryCarrierSample;

                        UpdateCarrierInfo(primaryCarrier, input.CarrierData[0]);
                    }

                    if (sample.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
                    {
                        IeHsDecodeStatusSampleElementDetails secondaryCarrier = sample.OptionalDualCarrier.OptionalSecondaryCarrierSample;

                        // The secondary sample is written to CarrierData[1], which this method
                        // creates only when the header has DualCarrierEnabled On.
                        UpdateCarrierInfo(secondaryCarrier, input.CarrierData[1]);
                    }
                }
            }

            // As in version 4, a packet with no samples emits neither Create nor
            // CreateOutOfContext.
            if (contents.Samples.Count > 0)
            {
                if (input.Valid)
                {
                    Create(time, input);
                }
                else
                {
                    CreateOutOfContext(time);
                }
            }
        }

        /// <summary>
        /// True only when LatestHspaSessionType is non-null and valid and its value is MIMO. This
        /// uses a validity check, which is separate from the in-context gate applied at packet
        /// entry.
        /// </summary>
        private Boolean IsMimoConfigured()
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestHspaSessionType) &&
                   LatestHspaSessionType.Value == NORRIRA.Business.HspaSessionTypeValue.MIMO;
        }

        /// <summary>
        /// Case 3A field: 0 maps to QPSK and 1 to 16QAM. Any other value gives null, so
        /// UpdateModulationSchemeCount counts nothing for it.
        /// </summary>
        private static Nullable<HspaModulationType> ExtractModulation(IeQ_HS_DecodeStatusV3SampleDetails.TagSCCHRAW_CASE3A ie)
        {
            switch (ie.ModulationScheme)
            {
                case 0:
                    return HspaModulationType.Qpsk;

                case 1:
                    return HspaModulationType.Qam16;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Case 3B field: 0 and 2 both map to QPSK, 1 to 16QAM and 3 to 64QAM. Any other value
        /// gives null and the sample is not counted.
        /// </summary>
        private static Nullable<HspaModulationType> ExtractModulation(IeQ_HS_DecodeStatusV3SampleDetails.TagSCCHRAW_CASE3B ie)
        {
            switch (ie.ModulationScheme)
            {
                case 0:
                    return HspaModulationType.Qpsk;

                case 1:
                    return HspaModulationType.Qam16;

                case 2:
                    return HspaModulationType.Qpsk;

                case 3:
                    return HspaModulationType.Qam64;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads the firmware-interpreted modulation of the requested stream: index 0 uses the
        /// primary field and index 1 the secondary field. UpdateCarrierInfo calls it only with
        /// index 0.
        /// </summary>
        private static Nullable<HspaModulationType> ExtractModulation(Int32 streamIndex, IeQ_HS_DecodeStatusV3SampleDetails.TagScchPart1Case1 ie)
        {
            switch (streamIndex)
            {
                case 0:
                    switch (ie.FIModulationSchemePrimary)
                    {
                        case FirmwareInterpretedModulationScheme.QPSK:
                            return HspaModulationType.Qpsk;

                        case FirmwareInterpretedModulationScheme.QAM16:
                            return HspaModulationType.Qam16;

                        case FirmwareInterpretedModulationScheme.QAM64:
                            return HspaModulationType.Qam64;
                    }
                    // An unmapped firmware value on either stream breaks out to the shared null
                    // return. Any index other than 0 or 1 also returns null.
                    break;
                case 1:
                    switch (ie.FIModulationSchemeSecondary)
                    {
                        case FirmwareInterpretedModulationScheme.QPSK:
                            return HspaModulationType.Qpsk;

                        case FirmwareInterpretedModulationScheme.QAM16:
                            return HspaModulationType.Qam16;

                        case FirmwareInterpretedModulationScheme.QAM64:
                            return HspaModulationType.Qam64;
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Adds one block of the given scheme to the stream. A null scheme or a DTX sample leaves
        /// the stream unchanged. For example, a case 3B value of 3 becomes Qam64 and
        /// BlockCount64Qam rises by 1.
        /// </summary>
        private static void UpdateModulationSchemeCount(Boolean statusDtx, Nullable<HspaModulationType> modulationScheme, StreamInfo streamInfo)
        {
            if (!modulationScheme.HasValue || statusDtx)
            {
                return;
            }

            switch (modulationScheme.Value)
            {
                case HspaModulationType.Qpsk:
                    streamInfo.BlockCountQpsk += 1;
                    break;
                case HspaModulationType.Qam16:
                    streamInfo.BlockCount16Qam += 1;
                    break;
                case HspaModulationType.Qam64:
                    streamInfo.BlockCount64Qam += 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// MIMO counting for generic-layout samples. The NoOfTBs value picks which stream is
        /// updated: Zero updates stream1 and One updates stream2. Since both conditions cannot hold
        /// at once, a single sample updates at most one stream, and any other NoOfTBs value counts
        /// nothing.
        /// </summary>
        private static void UpdateMimoModulationSchemeCount(IeHsDecodeStatusSampleElementDetails sample, IeQ_HS_DecodeStatusV3SampleDetails details, StreamInfo stream1, StreamInfo stream2) 
        {
            // Stream1 is counted from the primary modulation only. It needs a non-DTX TB1, SCCH
            // part 1 case 1 data, and NoOfTBs equal to Zero.
            if (sample.DschStatusTb1 != HsDschStatus.Discontinuous_Transmission && details.OptionalScchPart1Case1 != null && sample.NoOfTBs == NumberOfTransportBlocks.Zero) 
            {
                if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QPSK) 
                {
                    stream1.BlockCountQpsk += 1;
                }
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM16) 
                {
                    stream1.BlockCount16Qam += 1;
                }
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM64) 
                {
                    stream1.BlockCount64Qam += 1;
                }
            }

            // Stream2 requires a TB2 status that is present and not DTX. Example: with NoOfTBs
            // One, primary QAM16 and secondary QPSK, stream2 gains one 16QAM block and one QPSK
            // block, and stream1 is left unchanged.
            if (sample.OptionalDschStatusTb2.HasValue && sample.OptionalDschStatusTb2.Value != HsDschStatus.Discontinuous_Transmission && details.OptionalScchPart1Case1 != null && sample.NoOfTBs == NumberOfTransportBlocks.One) 
            {
                if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QPSK) 
                {
                    stream2.BlockCountQpsk += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM16) 
                {
                    stream2.BlockCount16Qam += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM64) 
                {
                    stream2.BlockCount64Qam += 1;
                }
                
                // The secondary modulation is tallied independently of the primary one, so a
                // single sample can add up to two blocks to stream2.
                if (details.OptionalScchPart1Case1.FIModulationSchemeSecondary == FirmwareInterpretedModulationScheme.QPSK) 
                {
                    stream2.BlockCountQpsk += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemeSecondary == FirmwareInterpretedModulationScheme.QAM16) 
                {
                    stream2.BlockCount16Qam += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemeSecondary == FirmwareInterpretedModulationScheme.QAM64) 
                {
                    stream2.BlockCount64Qam += 1;
                }
            }
        }

        /// <summary>
        /// Same MIMO counting rules as the overload above, applied to version 4 samples, which have
        /// their own sample type but the same fields.
        /// </summary>
        private static void UpdateMimoModulationSchemeCount(IeQ_HS_DecodeStatusV4Sample sample, IeQ_HS_DecodeStatusV3SampleDetails details, StreamInfo stream1, StreamInfo stream2) 
        { 
            if (sample.DschStatusTb1 != HsDschStatus.Discontinuous_Transmission && details.OptionalScchPart1Case1 != null && sample.NoOfTBs == NumberOfTransportBlocks.Zero) 
            {
                if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QPSK) 
                {
                    stream1.BlockCountQpsk += 1;
                }
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM16) 
                {
                    stream1.BlockCount16Qam += 1;
                }
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM64) 
                {
                    stream1.BlockCount64Qam += 1;
                }
            }

            // The TB2 status is copied to a local for the HasValue test. The condition below then
            // reads Value from the sample property again.
            Nullable<HsDschStatus> optionalDschStatusTb2 = sample.OptionalDschStatusTb2;

            if (optionalDschStatusTb2.HasValue && sample.OptionalDschStatusTb2.Value != HsDschStatus.Discontinuous_Transmission && details.OptionalScchPart1Case1 != null && sample.NoOfTBs == NumberOfTransportBlocks.One) 
            {
                if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QPSK) 
                {
                    stream2.BlockCountQpsk += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM16) 
                {
                    stream2.BlockCount16Qam += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemePrimary == FirmwareInterpretedModulationScheme.QAM64) 
                {
                    stream2.BlockCount64Qam += 1;
                }
                
                if (details.OptionalScchPart1Case1.FIModulationSchemeSecondary == FirmwareInterpretedModulationScheme.QPSK) 
                {
                    stream2.BlockCountQpsk += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemeSecondary == FirmwareInterpretedModulationScheme.QAM16) 
                {
                    stream2.BlockCount16Qam += 1;
                } 
                else if (details.OptionalScchPart1Case1.FIModulationSchemeSecondary == FirmwareInterpretedModulationScheme.QAM64) 
                {
                    stream2.BlockCount64Qam += 1;
                }
            }
        }

        /// <summary>
        /// Counts one carrier's sample into that carrier's streams. It applies the same ordered
        /// case 3A, 3B, 5, 6 selection as the version 4 loop and expects the carrier to already
        /// hold two streams.
        /// </summary>
        private void UpdateCarrierInfo(IeHsDecodeStatusSampleElementDetails sample, CarrierInfo carrier)
        {
            IeQ_HS_DecodeStatusV3SampleDetails optionalDetails = sample.OptionalDetails;

            if (optionalDetails != null)
            {
                if (optionalDetails.OptionalSCCHRAW_CASE3A != null)
                {
                    Nullable<HspaModulationType> modulationScheme = ExtractModulation(optionalDetails.OptionalSCCHRAW_CASE3A);

                    UpdateModulationSchemeCount(sample.DschStatusTb1 == HsDschStatus.Discontinuous_Transmission, modulationScheme, carrier.StreamData[0]);
                }
                else if (optionalDetails.OptionalSCCHRAW_CASE3B != null)
                {
                    Nullable<HspaModulationType>  modulationScheme;

                    // For case 3B, the firmware-interpreted primary modulation from SCCH part 1
                    // case 1 takes precedence when present. The raw case 3B field is used only
                    // when that data is absent.
                    if (optionalDetails.OptionalScchPart1Case1 != null) 
                    {
                        modulationScheme = ExtractModulation(0, optionalDetails.OptionalScchPart1Case1);
                    } 
                    else 
                    {
                        modulationScheme = ExtractModulation(optionalDetails.OptionalSCCHRAW_CASE3B);
                    }

                    UpdateModulationSchemeCount(sample.DschStatusTb1 == HsDschStatus.Discontinuous_Transmission, modulationScheme, carrier.StreamData[0]);
                }
                else if (optionalDetails.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
                {
                    // As in version 4, cases 5 and 6 are counted only under a MIMO session type.
                    // Otherwise the sample contributes nothing to this carrier.
                    UpdateMimoModulationSchemeCount(sample, optionalDetails, carrier.StreamData[0], carrier.StreamData[1]);
                }
                else if (optionalDetails.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
                {
                    UpdateMimoModulationSchemeCount(sample, optionalDetails, carrier.StreamData[0], carrier.StreamData[1]);
                }
            }
        }
    }
}
