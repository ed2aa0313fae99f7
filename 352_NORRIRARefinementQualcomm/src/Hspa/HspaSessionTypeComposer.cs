/*
 * Works out an HSPA session type from Qualcomm HSDPA and HSUPA log packets, keeping the current
 * value in the base class's LatestHspaSessionType. OnActivate sends each incoming message to its
 * handler. Every handler first passes the message time and LatestHspaSessionType to
 * QualcommUtility.IsPeriodicHspaReportsValid and drops the message if that fails. Most handlers
 * then decode the message. After that a handler does one of four things: calls
 * UpdateIfNewSessionTypeIsHigherCapacity, calls UpdateIfNewSessionTypeIsLowerCapacity, sets the
 * type outright with UpdateSessionType, or calls ForceOutOfContext when the packet reports that
 * HSDPA has stopped.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    
    /// <summary>
    /// The nine ComposerDependency identities match the nine Receive branches in OnActivate one for
    /// one, so a new packet type needs both an attribute here and a branch there.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaMacHsConfigurationLogPacketVersion2)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
    [ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaConfiguration)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommHspaSessionTypeComposer)]
    public class HspaSessionTypeComposer : Shared.HspaSessionTypeComposer
    {
        /// <summary>
        /// Each Receive pairs a typed message with a MessageIdentity predicate, so a handler only
        /// runs when the identity matches as well as the type. BaseComposerTask is the last option
        /// in the same Choice, next to the nine packet branches.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommHsdpaConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfiguration),
                    OnQualcommHsdpaConfiguration),
                ComposerTaskBuilder.Receive<QualcommHsdpaConfigurationVersion2>(
				    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfigurationVersion2),
                    OnQualcommHsdpaConfigurationVersion2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket),
                    OnQualcommHsdpaHsDecodeStatusLogPacket),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>(
                    msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2),
                    OnQualcommHsdpaHsDecodeStatusLogPacket2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(
         			msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2),
                    OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3),
                    OnQualcommHsdpaHsDecodeStatusPacketVersion3),
                ComposerTaskBuilder.Receive<QualcommHsdpaMacHsConfigurationLogPacketVersion2>(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaMacHsConfigurationLogPacketVersion2),
                    OnQualcommHsdpaMacHsConfigurationLogPacketVersion2),
                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>(
					msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet),
                    OnQualcommHsupaEulCombinedL1MacLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(
					msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket),
                    OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket),
                BaseComposerTask); 
        }

        /// <summary>
        /// Returns a new instance of this Qualcomm subclass rather than the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaSessionTypeComposer();
        }

        private void OnQualcommHsdpaConfiguration(QualcommHsdpaConfiguration msg)
        {
            // The || short-circuits, so the message is decoded only after the periodic-report
            // check has passed.
            if(!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType) || !msg.TryDecodeMessage())
            {
                return;
            }
                
            // When HSDPA info is present it marks at least single-carrier HSPA. The early return
            // also skips the termination test, which could only be true when this field is null.
            if(msg.OptionalhsdpaInfo != null)
            {                                
                UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspa);
                return;
            }
            
            // Reached only when HSDPA info is absent. IsTerminationReport then looks at the four
            // config-change flags.
            if(IsTerminationReport(msg))
            {
                ForceOutOfContext();
            }            
        }

        private void OnQualcommHsdpaConfigurationVersion2(QualcommHsdpaConfigurationVersion2 msg)
        {
            if(!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType) || !msg.TryDecodeMessage())
            {
                return;
            }            
            // Tri-state result: true raises the type to dual carrier, false can drop it from dual
            // carrier, and null leaves it unchanged.
            var dualcarrierHspaEnabled = DualcarrierHspaEnabled(msg);
            if(dualcarrierHspaEnabled.HasValue)
            {
                if(dualcarrierHspaEnabled.Value)
                {
                    UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.DualcarrierHspa);
                }
                else if (LatestHspaSessionType != null && (LatestHspaSessionType.Value == HspaSessionTypeValue.DualcarrierHspa || LatestHspaSessionType.Value == HspaSessionTypeValue.DualcarrierHspaPlusMimo))
                {
                    // Dual carrier was explicitly reported off while the latest type is dual
                    // carrier, with or without MIMO. The type is set directly here because a
                    // higher-capacity update could never lower it.
                    UpdateSessionType(HspaSessionTypeValue.SingleCarrierHspaPlus);
                }
            }
        }

        /// <summary>
        /// Checks the pre-version-8 layout first; the version 8 layout is used only when the older
        /// block or its DC-HSPA parameters are absent. In the older layout DcHspaEnabled must equal
        /// 1 and the enabled sub-block must be present. For example, DcHspaEnabled 1 with
        /// OptionalEnabled null gives false. Null means neither layout carried carrier parameters.
        /// </summary>
        private static bool? DualcarrierHspaEnabled(QualcommHsdpaConfigurationVersion2 msg)
        {
            var versionLessThan8 = msg.OptionalVersionLessThan8;
            if(versionLessThan8 != null && versionLessThan8.OptionaldcHspaParameters != null)
            {
                if(versionLessThan8.OptionaldcHspaParameters.DcHspaEnabled != 1)
                {
                    return false;
                }
                return (versionLessThan8.OptionaldcHspaParameters.OptionalEnabled != null);
            }

            var version8 = msg.OptionalVersion8;
            if (version8 != null && version8.OptionalSecondaryCarrier1Params != null)
            {
                return version8.OptionalSecondaryCarrier1Params.OptionalEnabled1 != null;
            }

            return null;
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            // These decode-status packets are not decoded. Receiving one after a valid check is
            // enough to raise the type to single-carrier HSPA, and the two handlers below work the
            // same way.
            if(!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType))
            {
                return;
            }

            UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspa);
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            if (!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType))
            {
                return;
            }
            
            UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspa);
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if (!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType))
            {
                return;
            }
            
            UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspa);	
        }

        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            // Only the first version block present is processed, in the order tested below.
            // Versions 6, 8, 9 and 10 share the generic contents handler, and the version 4 block
            // goes to the V3 contents handler.
            if(!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType) || !msg.TryDecodeMessage())
            {
                return;
            }
            
            if(msg.OptionalVersion4 != null)
            {
                ProcessHsdpaDecodeStatusV3Contents(msg.OptionalVersion4);
            }
            else if(msg.OptionalVersion5 != null)
            {
                ProcessHsdpaDecodeStatusV5Contents(msg.OptionalVersion5);
            }
            else if (msg.OptionalVersion6 != null)
            {
                ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion6);
            }
            else if (msg.OptionalVersion8 != null)
            {
                ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion8);
            }
            else if (msg.OptionalVersion9 != null)
            {
                ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion9);
            }
            else if (msg.OptionalVersion10 != null)
            {
                ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion10);
            }
        }

        private void OnQualcommHsdpaMacHsConfigurationLogPacketVersion2(QualcommHsdpaMacHsConfigurationLogPacketVersion2 msg)
        {
            if (!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType))
            {
                return;
            }

            // Decoding is attempted only after the validity check. A Stop action forces the
            // composer out of context, and any other action changes nothing.
            if(msg.TryDecodeMessage() && msg.MacHsdpaAction == MacHsdpaAction.Stop)
            {
                ForceOutOfContext();
            }            
        }

        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            if (!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType))
            {
                return;
            }

            // A successful decode alone raises the type to single-carrier HSPA+. The packet's
            // fields are not inspected.
            if(msg.TryDecodeMessage())
            {
                UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspaPlus);
            }
        }

        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            if (!NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IsPeriodicHspaReportsValid(msg.UtcTime, LatestHspaSessionType))
            {
                return;
            }

            if (msg.TryDecodeMessage())
            {
                // Like the single-carrier EUL packet, this multicarrier packet raises the type
                // only to single-carrier HSPA+, never to dual carrier.
                UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspaPlus);
            }
        }

        #region Helper methods

        /// <summary>
        /// Samples are scanned in order, and the scan stops at the first sample showing dual
        /// carrier or, failing that, MIMO. A sample that has details but shows neither sets the
        /// single-carrier flag. Samples without details are skipped. For example, samples [no
        /// details, details with case 5] end the loop with dual carrier true.
        /// </summary>
        private void ProcessHsdpaDecodeStatusV3Contents(IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            var numSamples = contents.NumSamples;
            if (numSamples > 0)
            {
                var dualcarrierHspaEnabled = false;
                var mimoHspaEnabled = false;
                var singlecarrierHspaEnabled = false;

                for (byte i = 0; i < numSamples; i++)
                {
                    var sample = contents.Samples[i];
                    var optionalSample = sample.OptionalDetails;

                    if (optionalSample == null)
                    {
                        continue;
                    }

                    // SCCH raw cases 3A and 3B count only when transport block 1 was not NO_UE.
                    // Cases 5 and 6 count by presence alone.
                    dualcarrierHspaEnabled = (optionalSample.OptionalSCCHRAW_CASE3A != null
                                                && sample.DschStatusTb1 != HsDschStatus.NO_UE)
                                                || (optionalSample.OptionalSCCHRAW_CASE3B != null
                                                    && sample.DschStatusTb1 != HsDschStatus.NO_UE)
                                                || optionalSample.OptionalSCCHRAW_CASE5 != null
                                                || optionalSample.OptionalSCCHRAW_CASE6 != null;

                    if (dualcarrierHspaEnabled)
                    {
                        break;
                    }

                    // Evaluated only when the sample showed no dual carrier, so dual carrier takes
                    // priority over MIMO within a sample.
                    mimoHspaEnabled = MimoHasDecodedSamples(sample, optionalSample);

                    if (mimoHspaEnabled)
                    {
                        break;
                    }

                    singlecarrierHspaEnabled = true;
                }

                if (dualcarrierHspaEnabled)
                {
                    UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.DualcarrierHspa);
                }
                else if (mimoHspaEnabled)
                {
                    UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspaPlusMimo);
                }
                else if (singlecarrierHspaEnabled)
                {
                    UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspa);
                }
                else
                {
                    // Reached when no sample had details, including the case where every sample
                    // lacked them. The only change allowed then is a lower-capacity update to
                    // single carrier.
                    UpdateIfNewSessionTypeIsLowerCapacity(HspaSessionTypeValue.SingleCarrierHspa);
                }
            }
        }

        private void ProcessHsdpaDecodeStatusV5Contents(IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            var numSamples = contents.NumSamples;

            // An empty or non-positive count leaves the session type unchanged.
            if (numSamples <= 0)
            {
                return;
            }

            // The first sample with SCCH data raises the type to single carrier and ends the loop.
            // If no sample has such data, nothing changes; unlike the V4 handler, this one never
            // lowers the type.
            for (var i = 0; i < numSamples; i++)
            {
                var sample = contents.Samples[i];
                bool singlecarrierHspaEnabled = (sample.OptionalScchData != null);

                if (singlecarrierHspaEnabled)
                {
                    UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.SingleCarrierHspa);
                    break;
                }
            }
        }

        /// <summary>
        /// Handles the version 6, 8, 9 and 10 blocks of the version 3 decode-status packet, reading
        /// only the header bits and none of the samples.
        /// </summary>
        private void ProcessHsdpaDecodeStatusV6Contents(IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
        {
            // The checks run in priority order: dual carrier, MIMO, MAC-renbebex, 64QAM. A header with
            // several bits set reports the first match. The type is set directly, so it can also
            // lower a higher type.
            if (contents.Header.DualCarrierEnabled == EnabledBit.Enabled)
            {
                UpdateSessionType(HspaSessionTypeValue.DualcarrierHspa);
            }
            else if (contents.Header.MimoCQIReporting == EnabledBit.Enabled)
            {
                UpdateSessionType(HspaSessionTypeValue.SingleCarrierHspaPlusMimo);
            }
            else if (contents.Header.MacRenbebexEnabled == EnabledBit.Enabled)
            {
                UpdateSessionType(HspaSessionTypeValue.SingleCarrierHspaPlus);
            }
            else if (contents.Header.SixtyFourQamConfigured == TrueBit.True)
            {
                UpdateSessionType(HspaSessionTypeValue.SingleCarrierHspaPlus);
            }
            else
            {
                // None of the four header bits is set, so the only change allowed is a
                // lower-capacity update toward single-carrier HSPA+.
                UpdateIfNewSessionTypeIsLowerCapacity(HspaSessionTypeValue.SingleCarrierHspaPlus);
            }
        }

        /// <summary>
        /// Both paths require SCCH part 1 case 1 details. One path needs a single transport block
        /// with TB1 not NO_UE. The other needs two transport blocks with a TB2 status present and
        /// not NO_UE; for example, two blocks with TB1 NO_UE and TB2 decoded still return true.
        /// </summary>
        private static bool MimoHasDecodedSamples(IeQ_HS_DecodeStatusV4Sample sample, IeQ_HS_DecodeStatusV3SampleDetails details)
        {
            if (sample.DschStatusTb1 != HsDschStatus.NO_UE
                && details.OptionalScchPart1Case1 != null
                && sample.NoOfTBs == NumberOfTransportBlocks.OneTransportBlock)
            {
                return true;
            }

            var v = sample.OptionalDschStatusTb2;
            return v != null && v.Value != HsDschStatus.NO_UE && details.OptionalScchPart1Case1 != null
                && sample.NoOfTBs == NumberOfTransportBlocks.TwoTransportBlocks;
        }

        /// <summary>
        /// True only when HSDPA info is absent and the change flags differ from the pattern
        /// HsDpcchConfigChange 1 with the other three at 0. For example, flags (1,0,0,0) give
        /// false, while (0,0,0,0) or (1,1,0,0) give true.
        /// </summary>
        private static bool IsTerminationReport(QualcommHsdpaConfiguration msg)
        {
            return (msg.OptionalhsdpaInfo == null
				&& (msg.HsDpcchConfigChange != 1
				|| msg.HsScchConfigChange != 0
                || msg.HsServingRlChange != 0
                || msg.HsDschConfigChange != 0));
        }

        #endregion
    }
}
