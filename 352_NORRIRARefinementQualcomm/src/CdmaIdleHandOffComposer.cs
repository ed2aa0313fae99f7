/*
 * Detects CDMA/EVDO idle handoffs by comparing the latest active-set channel/pilot list and band
 * classes with the values stored at the previous pilot-set message. Either of the two pilot-set
 * message types triggers the same comparison, but only while the inherited latest radio technology
 * is known and in context. Each comparison picks a handoff type (band class, pilot, active set or
 * unknown) and hands it to CreateIdleHandOff. CreateIdleHandOff applies the phone-state filters
 * and emits through the base composer's Create. At the end of each comparison the current latest
 * values are stored as the previous ones.
 */
using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm1xEvdoInformation)]
    [ComposerDependency(MessageIdentity.QualcommPilotSetsResponse)]
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    public class CdmaIdleHandOffComposer : global::NORRIRA.Refinement.Shared.CdmaIdleHandOffComposer
    {
        /// <summary>
        /// Channel/pilot list recorded at the previous comparison; it is reassigned from
        /// LatestActiveSetChannelPilotPn at the end of every CheckActiveSetChanges call, including
        /// calls that emit nothing.
        /// </summary>
        InternalCdmaActiveSetChannelPilotPn previousActiveSetChannelPilotPn;
        /// <summary>
        /// Band classes recorded at the same point as the channel/pilot list.
        /// </summary>
        CdmaActiveSetBandClass previousActiveSetBandClass;
        /// <summary>
        /// Waits for either pilot-set message type alongside the base composer's own task; both
        /// handlers run the same comparison.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>
                    (
                        msg => msg.IsMessage(MessageIdentity.QualcommPilotSetsResponse),
                        OnQualcommPilotSetsResponse
                    ),
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>
                    (
                        msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
                        OnQualcomm1xEvdoPilotSetsVer2
                    ),
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaIdleHandOffComposer();
        }

        void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            // Returning here skips the update of the stored previous values, so the next
            // comparison is made against older data.
            if (!LatestRadioTechnology.IsNotNullAndInContext())
                return;
            CheckActiveSetChanges(msg.UtcTime);
        }

        void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (!LatestRadioTechnology.IsNotNullAndInContext())
                return;
            CheckActiveSetChanges(msg.UtcTime);
        }

        /// <summary>
        /// Later checks overwrite earlier ones, so ActiveSet takes precedence over Pilot, Pilot
        /// over BandClass, and Unknown remains when none applies. Nothing is emitted on the first
        /// call, or while either list is empty or out of context.
        /// </summary>
        void CheckActiveSetChanges(UtcTime utcTime)
        {
            if (LatestActiveSetChannelPilotPn.IsNotNullAndInContext() && LatestActiveSetChannelPilotPn.Value.Count > 0 && previousActiveSetChannelPilotPn.IsNotNullAndInContext())
            {
                var handoffType = IdleHandoffType.Unknown;

                if (LatestCdmaActiveSetBandClass.IsNotNullAndInContext() && previousActiveSetBandClass.IsNotNullAndInContext())
                {
                    // Any non-null earlier band class that is missing from the latest band classes
                    // marks a band-class change.
                    foreach (var prevBandClasses in previousActiveSetBandClass.Value) {
                        if (prevBandClasses.HasValue && !LatestCdmaActiveSetBandClass.Value.Contains(prevBandClasses.Value))
                            handoffType = IdleHandoffType.BandClass;
                    }
                }

                if (previousActiveSetChannelPilotPn.Value.Count > 0)
                {
                    // This stays true only if no latest entry shares a channel number with any
                    // previous entry. Example: previous channels {283} and latest {384} leave it
                    // true, while latest {283, 384} clears it.
                    var isActiveSetChanged = true;

                    if (LatestActiveSetChannelPilotPn.IsNotNullAndInContext() && previousActiveSetChannelPilotPn.IsNotNullAndInContext())
                    {
                        if (LatestActiveSetChannelPilotPn.Value[0].ChannelNumber == previousActiveSetChannelPilotPn.Value[0].ChannelNumber)
                        {
                            isActiveSetChanged = false;
                        }
                    }

                    if (previousActiveSetChannelPilotPn.IsNotNullAndInContext())
                    {
                        foreach (var newPilots in LatestActiveSetChannelPilotPn.Value)
                        {
                            foreach (var prevPilots in previousActiveSetChannelPilotPn.Value)
                            {
                                if (newPilots.ChannelNumber == prevPilots.ChannelNumber)
                                {
                                    isActiveSetChanged = false;                                    
                                }
                            }
                        }
                    }

                    // HasSamePilotPn returns true when some latest entry is absent from the
                    // previous list, so any new or changed channel/pilot pair marks a pilot
                    // handoff.
                    if (HasSamePilotPn(LatestActiveSetChannelPilotPn, previousActiveSetChannelPilotPn))
                    {
                        handoffType = IdleHandoffType.Pilot;
                    }

                    // Applied last, so a fully disjoint set of channels overrides the pilot and
                    // band-class results.
                    if (LatestActiveSetChannelPilotPn.IsNotNullAndInContext() && previousActiveSetChannelPilotPn.IsNotNullAndInContext() && isActiveSetChanged) 
                        handoffType = IdleHandoffType.ActiveSet;

                    // This is reached even when the type is still Unknown; CreateIdleHandOff then
                    // emits nothing, because it only handles the three named types.
                    CreateIdleHandOff(utcTime, handoffType);
                }
            }

            // Runs whichever branch was taken above, so the next message is compared with this
            // one.
            previousActiveSetChannelPilotPn = LatestActiveSetChannelPilotPn;
            previousActiveSetBandClass = LatestCdmaActiveSetBandClass;
        }

        /// <summary>
        /// Emits only when the CDMA phone state is neither Idle nor Traffic and the EVDO AT state
        /// is neither DormantIdle nor RouteUpdate; a state that is missing or invalid does not
        /// block the emit.
        /// </summary>
        void CreateIdleHandOff(UtcTime utcTime, IdleHandoffType handoffType)
        {
            var normalHandoffCase = true;
            if (LatestCdmaPhoneState.IsNotNullAndIsValid())
            {
                if (LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Idle || LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Traffic)
                {
                    normalHandoffCase = false;
                }
            }
            if (LatestEvdoAtState.IsNotNullAndIsValid())
            {
                if (LatestEvdoAtState.Value == EvdoAtStateValue.DormantIdle || LatestEvdoAtState.Value == EvdoAtStateValue.RouteUpdate)
                {
                    normalHandoffCase = false;
                }
            }

            // The radio technology and the active-set list feed every record built below, so they
            // are checked again here.
            if (!LatestRadioTechnology.IsNotNullAndInContext() || !LatestActiveSetChannelPilotPn.IsNotNullAndInContext())
                return;

            // Band-class records carry the first entry's pilot PN, its channel number and the
            // first band class.
            if (handoffType == IdleHandoffType.BandClass)
            {
                if (normalHandoffCase && LatestActiveSetChannelPilotPn.Value.Any() && LatestCdmaActiveSetBandClass.IsNotNullAndInContext())
                {
                    // A null first band class falls back to CdmaBandClass.Unknown before the cast.
                    if (LatestCdmaActiveSetBandClass.Value.Count > 0)
                        base.Create(utcTime, new IdleHandoffInformation(handoffType, LatestRadioTechnology.Value, LatestActiveSetChannelPilotPn.Value[0].PilotPn, LatestActiveSetChannelPilotPn.Value[0].ChannelNumber, (CdmaBandClass)(LatestCdmaActiveSetBandClass.Value[0] ?? (byte)CdmaBandClass.Unknown)));
                }
            }
            else if (handoffType == IdleHandoffType.ActiveSet)
            {
                // Active-set records carry only the channel number, with an invalid pilot and an
                // unknown band class, yet they still require the band-class list to be in context.
                if (normalHandoffCase && LatestActiveSetChannelPilotPn.Value.Any() && LatestCdmaActiveSetBandClass.IsNotNullAndInContext())
                {
                    base.Create(utcTime, new IdleHandoffInformation(handoffType, LatestRadioTechnology.Value, CdmaPilotPn.InvalidValue, LatestActiveSetChannelPilotPn.Value[0].ChannelNumber, CdmaBandClass.Unknown));
                }
            }
            else if (handoffType == IdleHandoffType.Pilot)
            {
                // Pilot records carry only the first entry's pilot PN; the channel and band class
                // are left invalid or unknown.
                if (normalHandoffCase)
                {
                    if (LatestActiveSetChannelPilotPn.IsNotNullAndInContext() && LatestActiveSetChannelPilotPn.Value.Any())
                    {
                        base.Create(utcTime, new IdleHandoffInformation(handoffType, LatestRadioTechnology.Value, LatestActiveSetChannelPilotPn.Value[0].PilotPn, CdmaChannelNumber.InvalidValue, CdmaBandClass.Unknown));
                    }
                }
            }
        }

        /// <summary>
        /// Relies on the list's Contains, so the match follows the entry type's equality; an empty
        /// first list yields false.
        /// </summary>
        static bool HasSamePilotPn(InternalCdmaActiveSetChannelPilotPn first, InternalCdmaActiveSetChannelPilotPn second)
        {
            foreach (var channelPilot in first.Value)
            {
                if (!second.Value.Contains(channelPilot))
                    return true;
            }

            return false;
        }
    }
}
