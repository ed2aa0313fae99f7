/*
 * Turns Qualcomm HSDPA uplink HS-DPCCH log packets into two shares: the fraction of counted
 * acknowledgement slots reported as Pre and the fraction reported as Post. It extends the shared
 * HSPA composer: OnActivate adds three packet receivers beside the base task. Each handler runs
 * only when base.LatestHspaSessionType is non-null and in context and the packet decodes.
 * Single-sample and dual-carrier packets are tallied only when a 2x2 MIMO session is configured
 * and the first sample carries a MIMO block; multi-carrier packets are tallied for every carrier
 * present. Every tally ends in CreateInformationElements, which emits the two percentages or an
 * out-of-context value.
 */
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using PercentageValue = Refinement.Utility.PercentageValue;
    using System.Collections.Generic;

    /// <summary>
    /// The three message dependencies match the three identities that the Receive filters in
    /// OnActivate test, so packets of each kind reach this composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommComposerProducer)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordQ_Hsdpa_UL_HS_DPCCH_Report)]
    [ComposerDependency((MessageIdentity)17163)]
    [ComposerDependency(MessageIdentity.HsdpaUlHsDpcchInformationLogVersion2)]
    public class HspaDschPrePostRateComposer : Shared.HspaDschPrePostRateComposer
    {
        /// <summary>
        /// Choice keeps the base composer task active beside the three receivers. Each receiver
        /// checks both the packet's CLR type and its message identity, so a packet whose identity
        /// does not match its filter is not handled here.
        /// </summary>
        protected override Composer.IComposerTask OnActivate()
        {
            return Composer.ComposerTaskBuilder.Choice(base.BaseComposerTask,

                Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchDebugLogPacket>(
                        msg => msg.IsMessage((MessageIdentity)17163), OnQualcommHsdpaUlHsDpcchDebugLogPacket),

                Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacket>(
                        msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordQ_Hsdpa_UL_HS_DPCCH_Report),OnQualcommHsdpaUlHsDpcchInformationLogPacket),

                Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacketVersion2>(
                        msg => msg.IsMessage(MessageIdentity.HsdpaUlHsDpcchInformationLogVersion2), OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2));
        }

        /// <summary>
        /// Returns this derived type, so a default instance is the Qualcomm composer with its
        /// packet receivers, not the shared base class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaDschPrePostRateComposer();
        }

        private void OnQualcommHsdpaUlHsDpcchDebugLogPacket(Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchDebugLogPacket msg)
        {
            // The session-type check comes before decoding, so no packet is decoded while the
            // session type is missing or out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommHsdpaUlHsDpcchInformationLogPacket(Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacket msg)
        {
            // Shares OnHsdpaUplinkDpcchContents with the debug packet, so both kinds of packet
            // follow the same MIMO-only counting path.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                OnHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2(Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacketVersion2 msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    // Only the first non-null layout is used, checked in this order: 0, 2, 3, 1.
                    // Versions 0 and 2 share a multi-carrier sample type, version 3 has its own,
                    // and version 1 takes the dual-carrier MIMO path. If every layout is null,
                    // nothing is emitted.
                    if (msg.OptionalVersion0 != null)
                    {
                        OnHsdpaUplinkDpcchContentsMultiCarrier(msg.UtcTime,  msg.OptionalVersion0.SamplesMc);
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
                        OnHsdpaUplinkDpcchContentsDualCarrier(msg.UtcTime, msg.OptionalVersion1.Samples);
                    }
                }
            }
        }

        /// <summary>
        /// Emits nothing at all, not even an out-of-context value, when MIMO is not configured, the
        /// list is empty, or the first sample has neither MIMO block.
        /// </summary>
        private void OnHsdpaUplinkDpcchContentsDualCarrier(UtcTime utcTime, IReadOnlyList<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            if (IsMimoConfigured())
            {
                if (samples.Count > 0)
                {
                    if (samples[0].OptionalMimoVersion0 != null || samples[0].OptionalMimoVersion1 != null)
                    {
                        ProcessHsdpaUplinkDpcchMimoContents(utcTime, samples);
                    }
                }
            }

        }

        /// <summary>
        /// Multi-carrier counting needs no MIMO check. Every Pre and Post status adds one to its
        /// own count, and every other status adds one to the total only.
        /// </summary>
        private void OnHsdpaUplinkDpcchContentsMultiCarrier(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> samples)
        {
            int preCount = 0;
            int postCount = 0;
            int otherCount = 0;

            foreach (IeQualcommHsdpaUlHsDpcchItemMultiCarrier sample in samples)
            {
                // Carrier 1 is passed for every sample, while carriers 2 to 4 are passed only when
                // present. One sample can therefore add between one and four statuses to the
                // tally.
                ProcessAckNackStatus(sample.AckNackStatusCarrier1, ref preCount, ref postCount, ref otherCount);
                
                if (sample.OptionalAckNackStatusCarrier2 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier2, ref preCount, ref postCount , ref otherCount  );
                }
                
                if (sample.OptionalAckNackStatusCarrier3 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier3, ref preCount, ref postCount, ref otherCount);
                }
                
                if (sample.OptionalAckNackStatusCarrier4 != null)
                {
                    ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier4, ref preCount, ref postCount, ref otherCount);
                }
            }
            
            // The total includes the other statuses, so they lower both shares. For example, pre
            // 1, post 1 and other 2 give a sum of 4, which yields 0.25 and 0.25.
            int DTXCount = otherCount;
            int sum = DTXCount + preCount + postCount;
            CreateInformationElements(utcTime, preCount, postCount, sum);

        }


        /// <summary>
        /// Same tally as the multi-carrier method above, but over the version 3 sample type, whose
        /// carrier fields are read the same way.
        /// </summary>
        private void OnHsdpaUplinkDpcchContentsMultiCarrierV3(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3> samples)
        {
            int preCount = 0;
            int postCount = 0;
            int otherCount = 0;

            foreach (IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3 sample in samples)
            {
                
                    ProcessAckNackStatus(sample.AckNackStatusCarrier1, ref preCount, ref postCount, ref otherCount);
                    
                    if (sample.OptionalAckNackStatusCarrier2 != null)
                    {
                        ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier2, ref preCount, ref postCount, ref otherCount);
                    }
                    
                    if (sample.OptionalAckNackStatusCarrier3 != null)
                    {
                        ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier3, ref preCount, ref postCount, ref otherCount);
                    }
                    
                    if (sample.OptionalAckNackStatusCarrier4 != null)
                    {
                        ProcessAckNackStatus(sample.OptionalAckNackStatusCarrier4, ref preCount, ref postCount, ref otherCount);
                    }
            }
            int DTXCount = otherCount;
            int sum = DTXCount + preCount + postCount;
            CreateInformationElements(utcTime, preCount, postCount, sum);

        }

        /// <summary>
        /// The nullable overload skips a missing status, so it adds to no count. A present status
        /// is unwrapped and passed to the non-nullable overload.
        /// </summary>
        private static void ProcessAckNackStatus(AckNackStatusMultiCarrier? ackNackStatus,ref int preCount, ref int postCount, ref int otherCount)
        {
            if (ackNackStatus != null)
            {
                ProcessAckNackStatus((AckNackStatusMultiCarrier)ackNackStatus, ref preCount, ref postCount, ref otherCount);
            }
               
        }

        /// <summary>
        /// Every value other than Pre and Post counts as other, including values added to the enum
        /// later.
        /// </summary>
        private static void ProcessAckNackStatus(AckNackStatusMultiCarrier ackNackStatus, ref int preCount, ref int postCount, ref int otherCount)
        {
            AckNackStatusMultiCarrier ackNackStatusValue = (AckNackStatusMultiCarrier)ackNackStatus;

            switch (ackNackStatusValue)
            { 
                case AckNackStatusMultiCarrier.Pre:
                    preCount++;
                    break;
                
                case AckNackStatusMultiCarrier.Post:
                    postCount++;
                    break;
                 default:
                    otherCount++;
                    break;



            }

            return;

        }

        /// <summary>
        /// The same MIMO gate as the dual-carrier method, applied to the single report's sample
        /// list.
        /// </summary>
        private void OnHsdpaUplinkDpcchContents(UtcTime time, IeQ_Hsdpa_UL_HS_DPCCH_ReportContents contents)
        {
            if (IsMimoConfigured())
            {
                if (contents.Samples.Count > 0)
                {
                    if (contents.Samples[0].OptionalMimoVersion0 != null || contents.Samples[0].OptionalMimoVersion1 != null)
                    {
                        ProcessHsdpaUplinkDpcchMimoContents(time, contents.Samples);
                    }
                }
            }
        }

        private void ProcessHsdpaUplinkDpcchMimoContents(UtcTime time, IEnumerable<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            int otherCount = 0;
            int preCount = 0;
            int postCount = 0;
            // Stays false when internal HSPA information is missing, out of context or has no
            // dual-carrier flag. In that case the version 1 single or DTX codes count as one slot
            // each.
            bool isDualCarrierActive = false;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestInternalHspaInformation))
            {
                bool? isdual = base.LatestInternalHspaInformation.Value.IsDualCarrierActive;
                if (isdual != null)
                {
                    isDualCarrierActive = (bool)isdual;
                }
            }

            foreach (IeQualcommHsdpaUlHsDpcchItem sample in samples)
            {
                // A sample with a version 0 MIMO block is read as version 0. Otherwise its version
                // 1 block is read, which also takes the dual-carrier flag.
                if (sample.OptionalMimoVersion0 != null)
                {
                    ProcessAckNackTypesVersion0((AckNackTypesVersion0)sample.OptionalMimoVersion0.ackNack, ref otherCount, ref preCount, ref postCount);
                }
                else
                {
                    ProcessAckNackTypesVersion1((AckNackTypesVersion1)sample.OptionalMimoVersion1.ackNack, isDualCarrierActive,ref otherCount, ref preCount, ref postCount);
                }
               
            }

            // This sum works like the multi-carrier sum. Paired acknowledgements add two to other,
            // so each stream is weighted like one carrier status.
            int DTXCount = otherCount;
            int sum = DTXCount + preCount + postCount;
            CreateInformationElements(time, preCount, postCount, sum);
        }

        /// <summary>
        /// Single Ack, Nack and Dtx count as one other slot, and paired codes count as two. Pre and
        /// Post add one to their own counts. Any unlisted value is ignored and does not raise the
        /// total.
        /// </summary>
        private static void ProcessAckNackTypesVersion0(AckNackTypesVersion0 ackNackType, ref int otherCount, ref int preCount, ref int postCount)
        {
            AckNackTypesVersion0 ackNackTypeValue = (AckNackTypesVersion0)ackNackType;
            switch (ackNackTypeValue)
            { 
                case AckNackTypesVersion0.Ack:
                case AckNackTypesVersion0.Nack:
                case AckNackTypesVersion0.Dtx:
                    otherCount++;
                    break;
                
		 case AckNackTypesVersion0.AckAck:
		 case AckNackTypesVersion0.AckNack:
		 case AckNackTypesVersion0.NackAck:
		 case AckNackTypesVersion0.NackNack:
		 	otherCount=otherCount+2;
                     break;

    	 	case AckNackTypesVersion0.Pre:
                    preCount++;
                    break;
                
                case AckNackTypesVersion0.Post:
                    postCount++;
                    break; 

             default:
                    break;


            }
        }

        /// <summary>
        /// Single or DTX codes count as one other slot, or as two while dual carrier is active. The
        /// MIMO pairs and the dual-carrier codes always count as two. A value outside these cases
        /// changes no count.
        /// </summary>
        private static void ProcessAckNackTypesVersion1(AckNackTypesVersion1 ackNackType, bool isDualCarrierActive, ref int otherCount, ref int preCount, ref int postCount)
        {
            AckNackTypesVersion1 ackNackTypeValue = (AckNackTypesVersion1)ackNackType;

            switch (ackNackTypeValue)
            {
                case AckNackTypesVersion1.AckDtxForScOrDc:
                case AckNackTypesVersion1.NackDtxForScOrDc:
                case AckNackTypesVersion1.DtxOrDtxDtx:
                    {
                        // With dual carrier active, one DtxOrDtxDtx sample adds 2 to other, while
                        // the same sample without dual carrier adds 1.
                        if (!isDualCarrierActive)
                            otherCount++;
                        else
                            otherCount+=2;
                        break;
                    }
                case AckNackTypesVersion1.AckAckMimo:
                case AckNackTypesVersion1.AckNackMimo:
                case AckNackTypesVersion1.NackAckMimo:
                case AckNackTypesVersion1.NackNackMimo:
                case AckNackTypesVersion1.DtxAckOnlyDc:
                case AckNackTypesVersion1.DtxNackOnlyDc:
                case AckNackTypesVersion1.AckAckDc:
                case AckNackTypesVersion1.AckNackDc:
                case AckNackTypesVersion1.NackAckDc:
                case AckNackTypesVersion1.NackNackDc:
                    otherCount =otherCount+2;
                    break;
                case AckNackTypesVersion1.Pre:
                    preCount++;
                    break;
                case AckNackTypesVersion1.Post:
                    postCount++;
                    break;
            }
        }

        /// <summary>
        /// A positive sum emits both shares as fractions of the sum, tagged with Unit.Percent. For
        /// example, pre 3, post 1 and sum 8 give 0.375 and 0.125.
        /// </summary>
        private void CreateInformationElements(UtcTime time, int preCount, int postCount, int sum)
        {
            if (sum > 0)
            {
                Create(time, new PercentageValue((double)preCount / sum, Unit.Percent), new PercentageValue((double)postCount / sum, Unit.Percent));
                return;
            }


            // Reached when the sum is zero, so no division by zero occurs. For example, when no
            // sample was counted, an out-of-context value is created for this time.
            this.CreateOutOfContext(time);
        }

        /// <summary>
        /// This uses IsNotNullAndIsValid, a different check from the IsNotNullAndInContext gate in
        /// the handlers. It returns true only for the Mimo2x2 session type.
        /// </summary>
        private bool IsMimoConfigured()
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestHspaSessionType))
            {
                return base.LatestHspaSessionType.Value == Business.HspaSessionTypeValue.Mimo2x2;
            }

            return false;
        }
    }
}
