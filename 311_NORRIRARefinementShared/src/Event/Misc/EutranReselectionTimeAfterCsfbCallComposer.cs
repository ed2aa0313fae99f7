using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.Event.Misc
{
    /// <summary>
    /// Default EutranReselectionTimeAfterCsfbCallComposer implementation.
    ///     
    /// Supported logic:
    /// CS Fallback attempt enters (EpsCsFallbackAttemptRatChangeComplete)...
    /// If dual mode(3a, multi-RAB) -
    ///     until mode change to only CS (Idle) 
    /// Else-
    ///      until gsm or rrc establish causes indicate that the user is doing something
    /// 
    /// When this time is ended find the distance to any of the following events:
    ///     EpsSystemInformation arrives, EpsSib1 arrives, EpsRrcConnectionRequest arrives.
    /// The distance from the first RRC Sib19 is reported as well.
    /// 
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)65521U)]
    [ComposerDependency((InformationElementIdentity)115003U /*RrcEstablished*/)]
    [ComposerDependency((InformationElementIdentity)98304 /*Mode*/)]
    [ComposerDependency((InformationElementIdentity)114872/*CallAttempt*/)]
    [ComposerDependency((InformationElementIdentity)98312 /*EpsRrcState*/)]
    [ComposerDependency((InformationElementIdentity)32799/*EquipmentDisconnected*/)]
    [ComposerDependency((InformationElementIdentity)106503/*GsmEstablishmentCause*/)]
    [ComposerDependency((InformationElementIdentity)32837/*EpsCsFallbackAttemptRatChangeComplete*/)]
    [ComposerDependency((MessageIdentity)14081 /*EpsRrcConnectionRequest*/)]
    [ComposerDependency((MessageIdentity)5416 /*RrcSystemInformationBlock19*/)]
    [ComposerDependency((MessageIdentity)13312 /*EpsSystemInformation*/)]
    [ComposerDependency((MessageIdentity)13313 /*EpsSystemInformationBlockType1*/)]
    public sealed class EutranReselectionTimeAfterCsfbCallComposer : NORRIRA.InformationElement.EutranReselectionTimeAfterCsfbCallComposer
    {
        /// <summary>
        /// Together with the flags below, this is per-measurement state that ResetState clears. A
        /// null idle start means no timer is running, and a null SIB19 time means none has been
        /// seen since the fallback.
        /// </summary>
        private ModeValue lastModeValue;
        private bool csfbInProgress;
        private bool userActivity;
        private NORRIRA.DataModel.UtcTime idleStartTime;
        private NORRIRA.DataModel.UtcTime rrcSib19ArrivalTime;

        /// <summary>
        /// The element type is nullable, so a null cause is never in the set and counts as no user
        /// activity.
        /// </summary>
        private static readonly HashSet<NORRIRA.Decoder.Messages.L3.EstablishmentCause?> UserActivityRrcEstablishmentCause = new HashSet<NORRIRA.Decoder.Messages.L3.EstablishmentCause?>
        {
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.CallReEstablishment,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.EmergencyCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.MbmsPtpRbRequest,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.MbmsReception,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingBackgroundCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingConversationalCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingHighPrioritySignalling,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingInteractiveCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingLowPrioritySignalling,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingStreamingCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingSubscribedTrafficCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.TerminatingBackgroundCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.TerminatingConversationalCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.TerminatingHighPrioritySignalling,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.TerminatingInteractiveCall,
            NORRIRA.Decoder.Messages.L3.EstablishmentCause.TerminatingStreamingCall
        };

        private static readonly HashSet<GsmEstablishmentCauseValue> UserActivityGsmEstablishmentCause = new HashSet<GsmEstablishmentCauseValue>
        {
             GsmEstablishmentCauseValue.Emergency,
             GsmEstablishmentCauseValue.ReRegistration1,
             GsmEstablishmentCauseValue.ReRegistration2,
             GsmEstablishmentCauseValue.AnswerToPage,
             GsmEstablishmentCauseValue.MobileOriginatedCallEstablishmentOrSmsMessageTransmission,
             GsmEstablishmentCauseValue.MobileOriginatedSpeechCall,
             GsmEstablishmentCauseValue.MobileOriginatedDataCall,
             GsmEstablishmentCauseValue.MobileOriginatedSmsServicesChannelRequest,
             GsmEstablishmentCauseValue.PacketAccessEmergency,
             GsmEstablishmentCauseValue.PacketAccessDetach,
             GsmEstablishmentCauseValue.ForbiddenReRegistration1,
             GsmEstablishmentCauseValue.ForbiddenReRegistration2
        };

        private static readonly HashSet<GsmPacketChannelEstablishmentCauseValue> UserActivityGsmPacketEstablishmentCause = new HashSet<GsmPacketChannelEstablishmentCauseValue>
        {
             GsmPacketChannelEstablishmentCauseValue.Reseved1,
             GsmPacketChannelEstablishmentCauseValue.Reseved2,  
             GsmPacketChannelEstablishmentCauseValue.PacketReseAcces,
             GsmPacketChannelEstablishmentCauseValue.PageResponse,
             GsmPacketChannelEstablishmentCauseValue.ReregistrationAccept,
             GsmPacketChannelEstablishmentCauseValue.ReregistrationCombinedProcedures,
             GsmPacketChannelEstablishmentCauseValue.ForbiddenReRegistrationAccept,
             GsmPacketChannelEstablishmentCauseValue.ForbiddenCombinedProcedures
        };
        
        /// <summary>        
        /// Returns a composer task that listens for all relevant information elements and messages.
        /// </summary>
        /// <returns>A composed task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each element and message type goes to its own handler. The three LTE messages all
            // end the idle wait.
            return ComposerTaskBuilder.Choice
            (           
               ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentities.EquipmentDisconnected),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<EpsCsFallbackAttemptRatChangeComplete>
                (
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsCsFallbackAttemptRatChangeComplete),
                    OnEpsCsFallbackAttemptRatChangeComplete
                ),
                ComposerTaskBuilder.Receive<Mode>
                (
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Mode),
                    OnMode
                ),
                ComposerTaskBuilder.Receive<CallAttempt>
                (
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CallAttempt),
                    OnCallAttempt
                ),
                ComposerTaskBuilder.Receive<RrcEstablished>
                (
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EstablishedRrc),
                    OnRrcEstablished
                ),
                ComposerTaskBuilder.Receive<GsmEstablishmentCause>
                (
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmEstablishmentCause),
                    OnGsmEstablishmentCause
                ),
                ComposerTaskBuilder.Receive<EpsRrcState>
                (
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState      
                ),
                ComposerTaskBuilder.Receive<RrcSystemInformationBlock19>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RrcSystemInformationBlock19),
                    OnRrcSystemInformationBlock19
                ),
                ComposerTaskBuilder.Receive<EpsSystemInformation>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformation),
                    OnEnteredLteIdleMode
                ),
                ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlockType1),
                    OnEnteredLteIdleMode
                ),
                ComposerTaskBuilder.Receive<EpsRrcConnectionRequest>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionRequest),
                    OnEnteredLteIdleMode
                )                
           );           
        }   
     
        /// <summary>
        /// Creates the default E-UTRAN reselection time after CSFB call composer.
        /// </summary>
        /// <returns>The E-UTRAN reselection time after CSFB call composer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Each created composer starts with cleared fields.
            return new EutranReselectionTimeAfterCsfbCallComposer();
        }

        /// <summary>
        /// Triggered on call attempt.
        /// </summary>
        /// <param name="ie">An CallAttempt information element</param>
        void OnCallAttempt(CallAttempt ie)
        {
            // A new call drops any measurement in progress, so a pending idle start from an
            // earlier fallback is never reported.
            ResetState();
        }

        /// <summary>
        /// Triggered when CS fallback is ongoing.
        /// </summary>
        /// <param name="ie">An EpsCsFallbackRatChangeComplete information element</param>
        void OnEpsCsFallbackAttemptRatChangeComplete(EpsCsFallbackAttemptRatChangeComplete ie)
        {
            if (!ie.InContext)
                return;
            // Marking activity pending makes the next change into Idle start the timer.
            csfbInProgress = true;
            userActivity = true;
        }

        /// <summary>
        /// Triggered when mode ie is available.
        /// </summary>
        /// <param name="ie">An Mode information element</param>
        void OnMode(Mode ie)
        {
            if (!ie.InContext)
                return;

            // The idle start is taken only while user activity is pending. The fallback sets it
            // pending, so the first change into Idle starts the timer and clears it. After that,
            // later Idle reports cannot move the start time unless an establishment cause marks
            // new activity. An Idle that follows Idle is not a change and is skipped.
            if (csfbInProgress && userActivity)
            {
                //Case 3a in OPT s-8610-4001-0200
                //Wait until rat change triggered by Standby/Idle mode
                if (ie.Value == ModeValue.Idle)
                {
                    //Case CS/CS or PS/CS
                    if (lastModeValue == ModeValue.Idle)
                        return;

                    //Do not use IsInContext time since mode is suppressed for all other modes than Unknown, Idle and Connected
                    idleStartTime = ie.UtcTime;
                    userActivity = false;
                }
            }
            // This is updated for every in-context mode, even with no fallback running, so the
            // next Idle can be told apart from a repeated Idle.
            lastModeValue = ie.Value;
            return;
        }

        /// <summary>
        /// Triggered after attempt to reestablish 3g connection.
        /// </summary>
        /// <param name="ie">An RrcEstablished information element</param>
        void OnRrcEstablished(RrcEstablished ie)
        {
            //Trigger only for Case 3a in OPT s-8610-4001-0200
            if (!csfbInProgress)
                return;

            // This overwrites the flag rather than adding to it. A cause outside the set, or an
            // element out of context, clears activity that was still pending, and the next Idle
            // then starts no timer.
            userActivity = IsUserActivityEstablishmentCause(ie);
        }
        
        /// <summary>
        /// Triggered after attempt to reestablish connection for 2g packet and 2g CS.
        /// </summary>
        /// <param name="ie">An GsmEstablishmentCause information element</param>
        void OnGsmEstablishmentCause(GsmEstablishmentCause ie)
        {
            //Trigger only for Case 3a in OPT s-8610-4001-0200
            if (!csfbInProgress)
                return;
            // This follows the same overwrite rule as the RRC cause. Either the circuit or the
            // packet cause counts as activity.
            userActivity = IsUserActivityEstablishmentCause(ie);
        }

        /// <summary>
        /// Triggered on receive rrc system information block type 19.
        /// </summary>
        /// <param name="msg">A RrcSystemInformationBlock19 message</param>
        void OnRrcSystemInformationBlock19(RrcSystemInformationBlock19 msg)
        {
            // A SIB19 that cannot be decoded is ignored.
            if (msg.TryDecodeMessage())
            {
                // Only the first SIB19 after the fallback is kept, whether it comes before or
                // after the idle start. A SIB19 seen with no fallback running is dropped.
                if (csfbInProgress && (rrcSib19ArrivalTime == null))
                    rrcSib19ArrivalTime = msg.UtcTime;
            }
        }

        /// <summary>
        /// Triggered when EpsRrcState is available.
        /// </summary>
        /// <param name="ie">An EpsRrcState information element</param>
        void OnEpsRrcState(EpsRrcState ie)
        {
            //For multirab the csfb is ended when CCCH state is detected for all other cases in OPT s-8610-4001-0200
            if (csfbInProgress && ie.InContext)
            { 
                // The Cch state ends tracking and drops any idle start, so a later LTE message
                // produces no event.
                if (ie.Value == EpsRrcStateValue.Cch)
                    ResetState();
            }
        }
        
        /// <summary>
        /// Composes an event when entered lte from csfb.
        /// </summary>
        /// <param name="msg">Message that indicates new state entered</param>
        void OnEnteredLteIdleMode(DecodedMessage msg)
        {
            // Only an idle start recorded after a fallback lets the event through; LTE messages
            // seen before that are ignored. Whichever of the three LTE messages comes first
            // produces the event, and the reset below stops later ones from reporting again.
            // Example: idle at 10.0 s, SIB19 at 8.5 s and SIB1 at 12.3 s give an idle-to-LTE time
            // of 2.3 s and a SIB19-to-LTE time of 3.8 s. With no SIB19, that second time is
            // reported as invalid.
            if (idleStartTime != null)
            {
                // Compose InformationElement with idle duration and rrcSib19 duration
                CreateEutranReselectionTimeAfterCsfbCall(
                    msg.UtcTime,
                    new EutranReselectionAfterCsFallbackInformation
                    {
                        IdleToLteTime = new Duration(msg.UtcTime.Time - idleStartTime.Time),
                        UmtsSib19ToLteTime =  rrcSib19ArrivalTime != null ? new Duration(msg.UtcTime.Time - rrcSib19ArrivalTime.Time) : Duration.InvalidValue
                    });
                ResetState();
            }       
            return;
        }

        /// <summary>
        /// Triggered when the test disconnects.
        /// </summary>
        /// <param name="ie">An EquipmentDisconnect information element</param>
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect clears state, so a measurement is never carried over to the next
            // connection.
            ResetState();
        }

        /// <summary>
        /// Check user activity for rrc establish message.
        /// </summary>
        /// <param name="ie">An RrcEstablished information element</param>
        /// <returns> bool</returns>
        static bool IsUserActivityEstablishmentCause(RrcEstablished ie)
        {
            return ie.InContext && UserActivityRrcEstablishmentCause.Contains(ie.Value);
        }

        /// <summary>
        /// Check user activity for gsm establish message.
        /// </summary>
        /// <param name="ie">An GsmEstablishmentCause information element</param>
        /// <returns> bool</returns>
        static bool IsUserActivityEstablishmentCause(GsmEstablishmentCause ie)
        {
            // A cause in either the circuit set or the packet set counts as activity.
            return ie.InContext && (UserActivityGsmEstablishmentCause.Contains(ie.GsmEstablishmentCauseState) ||
                                    UserActivityGsmPacketEstablishmentCause.Contains(ie.GsmPacketChannelEstablishmentCauseState));
        }

        /// <summary>
        /// Resets the state on all end triggers.
        /// </summary>
        void ResetState()
        { 
            // NotAvailable makes the first Idle after a reset count as a change into Idle.
            lastModeValue = ModeValue.NotAvailable;
            csfbInProgress = false;
            userActivity = false;
            idleStartTime = null;
            rrcSib19ArrivalTime = null;
        }   
    }
}
