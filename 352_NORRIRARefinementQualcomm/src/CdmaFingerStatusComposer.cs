/*
 * Derives per-finger status bit sets from five Qualcomm searcher and finger messages and passes
 * them to the inherited composer's Create. Each handler first asks the reporting gate, which keeps
 * latestMessageReportingTime as one anchor for all handlers, then decodes the message and checks
 * inherited latest-state values such as radio technology, searcher state and finger pilot PN.
 * Status values use 1 for assigned and 2 for locked, and 4 for reference finger in generalized
 * searcher packets only; the EV-DO finger handler marks every valid finger as assigned. Missing
 * pilot PN context yields an out-of-context value instead of a list.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    using QSFI = Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_FingerInfo_102D;
    using QSFIV2 = Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_FingerInfo_10C4;

    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    public class CdmaFingerStatusComposer : Shared.CdmaFingerStatusComposer
    {


        /// <summary>
        /// Window in milliseconds, compared against TotalMilliseconds of the gap between a message
        /// time and the anchor.
        /// </summary>
        private const int LiveReportingInterval = 500;
        /// <summary>
        /// Anchor time used by all five handlers; UtcTime.MinValue marks that no message has been
        /// seen yet.
        /// </summary>
        private UtcTime latestMessageReportingTime; 
        public CdmaFingerStatusComposer()
        {
            this.latestMessageReportingTime = UtcTime.MinValue;
        }

        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message type with its identity check and handler; the inherited
            // task stays in the choice as the last alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2),
                    OnQualcomm1xEvdoFingerVer2),


                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(
                    msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete),
                    OnQualcommSearcherAndFingerObsolete),

                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(
                    msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete),
                    OnQualcommSearcherAndFingerVer2Obsolete),

                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(
                    msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus),
                    OnQualcommGeneralizedSearcherFingerStatus),

                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(
                    msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus),
                    OnQualcommGeneralizedSearcherGeneralStatus),

                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFingerStatusComposer();
        }

        /// <summary>
        /// Returns true when msgTime lies no more than LiveReportingInterval after the anchor,
        /// otherwise returns statusUpdated; every caller here passes true, so both branches return
        /// true.
        /// </summary>
        private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime,bool statusUpdated)
        {
            // The first message sets the anchor to its own time, so its gap is zero and it passes.
            if (this.latestMessageReportingTime == UtcTime.MinValue)
                this.latestMessageReportingTime = msgTime;
            // Example: with the anchor at 0 ms, a message at 300 ms passes here, while one at 800
            // ms goes to the else branch. A message earlier than the anchor gives a negative gap
            // and also passes.
            if (msgTime.Subtract(this.latestMessageReportingTime).TotalMilliseconds <= CdmaFingerStatusComposer.LiveReportingInterval)
             {
                 return true;
             }
            else
            {
                this.latestMessageReportingTime.AddMilliseconds(CdmaFingerStatusComposer.LiveReportingInterval);
            }
            return statusUpdated;
        }

        /// <summary>
        /// Handles the EV-DO finger message; it needs a valid latest radio technology equal to
        /// (RadioTechnology)0x100 and a successful decode, and otherwise emits nothing.
        /// </summary>
        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime,true))
            {
                return;
            }
            if ((NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(
                     this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == (RadioTechnology)0x100)
                && msg.TryDecodeMessage())
            {

                // An in-context CDMA searcher state other than OutOfService emits an
                // out-of-context value, but there is no return, so a status list can still be
                // created for the same time afterward.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaSearcherState)
                    && (this.LatestCdmaSearcherState.Value != CdmaSearcherStateValue.OutOfService))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }

                // Without an in-context pilot PN the handler stops after the out-of-context value.
                if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaFingerPilotPn))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                var statusList = new List<int>();

                foreach (IeQualcommEvDoFingerInfo fingerInfo in msg.FingerData)
                {
                    if (fingerInfo.OptionalVALID != null)
                    {
                        // Every finger with OptionalVALID starts as 1; a nonzero LockFlag adds 2,
                        // so a locked finger gives 3 and an unlocked one 1.
                        var status = 1;

                        if (fingerInfo.OptionalVALID.LockFlag != 0)
                            status |= 2;
                        
                        statusList.Add(status);
                    }
                }
                // Create runs even when no finger had OptionalVALID, passing an empty list.
                this.Create(msg.UtcTime, statusList);
            }
        }

        /// <summary>
        /// Unlike the EV-DO and generalized handlers, the two obsolete handlers check no radio
        /// technology; a failed decode emits nothing.
        /// </summary>
        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime,true))
            {
                return;
            }
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            // The pilot PN context check comes after decoding, so an undecodable message emits no
            // out-of-context value.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaFingerPilotPn))
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Both obsolete message types share the same contents shape and are finished by
            // OnSearcherAndFingerContents.
            this.OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
        }

        private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime,true))
            {
                return;
            }
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaFingerPilotPn))
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            this.OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
        }

        /// <summary>
        /// The generalized handlers require the latest radio technology to be LTE and check the
        /// EV-DO searcher state rather than the CDMA one.
        /// </summary>
        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime,true))
            {
                return;
            }
            if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology)
                  && (this.LatestRadioTechnology.Value == RadioTechnology.LTE)
                  && msg.TryDecodeMessage()))
            {
                return;
            }

            // As in the EV-DO handler, this out-of-context value does not end the handler.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoSearcherState)
                && (this.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.OutOfService))
            {
                this.CreateOutOfContext(msg.UtcTime);
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaFingerPilotPn))
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var statusList = new List<int>();

            // Status lists from all sub-packets are joined in packet order into one list passed to
            // a single Create call, which runs even when the result is empty.
            foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
            {
                statusList.AddRange(CdmaFingerStatusComposer.OnGeneralizedSearcherSubPacket(subPacket));
            }
            this.Create(msg.UtcTime, statusList);
        }

        /// <summary>
        /// Handles the general status message with the same gating and sub-packet processing as the
        /// finger status handler.
        /// </summary>
        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime,true))
            {
                return;
            }
            if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology)
                  && (this.LatestRadioTechnology.Value == RadioTechnology.LTE)
                  && msg.TryDecodeMessage()))
            {
                return;
            }
            
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoSearcherState)
                && (this.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.OutOfService))
            {
                this.CreateOutOfContext(msg.UtcTime);
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaFingerPilotPn))
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var statusList = new List<int>();

            foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
            {
                statusList.AddRange(CdmaFingerStatusComposer.OnGeneralizedSearcherSubPacket(subPacket));
            }
            this.Create(msg.UtcTime, statusList);
        }

        /// <summary>
        /// Builds the status list for both obsolete message types from whichever of the two finger
        /// arrays is present; when both are present the V1 entries come first.
        /// </summary>
        private void OnSearcherAndFingerContents(IeSearcherAndFinger_Contents sfcontents, UtcTime utcTime)
        {
            // An in-context EV-DO searcher state other than OutOfService emits an out-of-context
            // value; processing still continues below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoSearcherState)
                && (this.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.OutOfService))
            {
                this.CreateOutOfContext(utcTime);
            }

            // Null contents stop here, after any out-of-context value above, without creating a
            // list.
            if (sfcontents == null)
            {
                return;
            }

            var statusList = new List<int>();

            if (sfcontents.OptionalPATH_FINGERS_V1 != null)
            {
                foreach (QSFI fi in sfcontents.OptionalPATH_FINGERS_V1.FingerInfo)
                {
                    // Entries whose EcIo_dB_x10 equals 1000 or whose FingerSector equals
                    // byte.MaxValue are skipped and leave no placeholder in the list.
                    if ((fi.FingerRssi.EcIo_dB_x10 != 1000) && (fi.FingerSector != byte.MaxValue))
                    {
                        // Here status starts at 0: nonzero combiner_locked adds 2 and nonzero
                        // assigned adds 1, so an assigned, locked finger gives 3 and an
                        // unassigned, unlocked one 0.
                        var status = 0;

                        if (fi.combiner_locked != 0)
                            status |= 2;

                        if (fi.assigned != 0)
                            status |= 1;

                        statusList.Add(status);

                    }
                }
            }

            // The V2 array uses the same filter and bits as V1.
            if (sfcontents.OptionalPATH_FINGERS_V2 != null)
            {
                foreach (QSFIV2 fi in sfcontents.OptionalPATH_FINGERS_V2.FingerInfo)
                {
                    if ((fi.FingerRssi.EcIo_dB_x10 != 1000) && (fi.FingerSector != byte.MaxValue))
                    {
                        var status = 0;

                        if (fi.combiner_locked != 0)
                            status |= 2;

                        if (fi.assigned != 0)
                            status |= 1;

                        statusList.Add(status);

                    }
                }
            }
            
            // Create runs even if both arrays were absent or fully filtered, passing an empty
            // list.
            this.Create(utcTime, statusList);
        }

        /// <summary>
        /// Returns a new list for one sub-packet, empty when the sub-packet or its
        /// OptionalFingerInfo is null, so callers can always AddRange the result.
        /// </summary>
        private static List<int> OnGeneralizedSearcherSubPacket(IeQualcommGeneralizedSearcherSubPacket subPacket)
        {
            var statusList = new List<int>();

            if (subPacket != null)
            {
                if (subPacket.OptionalFingerInfo != null)
                {
                    IeQualcommGeneralizedSearcher_FingerInfo fingerInfo = subPacket.OptionalFingerInfo;

                    foreach (
                        IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement fingerDetails in
                            fingerInfo.FingerInfoArray)
                    {
                        // A finger counts only when its EcIo_dB_x10 is above -500 and its PilotPN
                        // is at most 0x1FF; others are dropped.
                        if ((fingerDetails.Rssi.EcIo_dB_x10 > -500) && (fingerDetails.PilotPN <= 0x1FF))
                        {
                            var status = 0;

                            if (fingerDetails.Assigned != 0)
                                status |= 1;

                            if (fingerDetails.Locked != 0)
                                status |= 2;

                            // Reference finger adds 4, so an assigned, locked reference finger
                            // gives 7, while an assigned, unlocked, non-reference finger gives 1.
                            if (fingerDetails.ReferenceFinger != 0)
                                status |= 4;

                            statusList.Add(status);
                        }
                    }
                }
            }
            return statusList;
        }
    }
}
