namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// Reason for a blocked call attempt
    /// </summary>
    public enum CallBlockedType
    {
        /// <summary>
        /// No reason given
        /// </summary>
        Unknown,

        /// <summary>
        /// Call attempt failed since Immediate Assignment Reject received
        /// </summary>
        NoImmediateAssignment,

        /// <summary>
        /// Call attempt failed since assignment failed received
        /// </summary>
        NoTrafficChannelAssignment,

        /// <summary>
        /// Call attempt where CM Service Request is sent, but no ALERTING or CONNECT is received
        /// </summary>
        NoAlertingOrConnect,

        /// <summary>
        /// Call attempt where CM Service Request is sent, but no CONNECT is received
        /// </summary>
        NoConnect,

        /// <summary>
        /// Call attempt where no CALL CONFIRMED is got
        /// </summary>
        NoCallConfirmed,

        /// <summary>
        /// Call attempt where no CONNECT ACKNOWLEDGE is got
        /// </summary>
        NoConnectAcknowledge,

        /// <summary>
        /// Call attempt where RRC CONNECTION SETUP is sent, but not responded to
        /// </summary>
        NoRrcConnectionSetup,

        /// <summary>
        /// Call attempt where RRC CONNECTION SETUP COMPLETE is sent, but no RADIO BEARER SETUP COMPLETE is received
        /// </summary>
        NoRrcConnectionSetupComplete,

        /// <summary>
        /// Call attempt failed since RRC CONNECTION RELEASE received before RRC CONNECTION SETUP received
        /// </summary>
        AbnormalRrcConnectionRelease,

        /// <summary>
        /// Call attempt failed since RRC CONNECTION REJECT received
        /// </summary>
        RrcConnectionReject,

        /// <summary>
        /// Call attempt failed since no SETUP received
        /// </summary>
        NoSetup,

        /// <summary>
        /// Call attempt failed since no RADIO BEARER SETUP COMPLETE received
        /// </summary>
        NoRadioBearerSetupComplete,

        /// <summary>
        /// Call attempt failed due to repeated expiry of T300.
        /// </summary>
        N300AndT300Expiry,

        /// <summary>
        /// CSFB Call attempt failed due to Expiry of T303.
        /// </summary>
        T303Expiry,
        
        /// <summary>
        /// CSFB Call attempt failed since it is Rejected by UE.
        /// </summary>
        CsfbRejectedByUe,

        /// <summary>
        /// CSFB Call attempt failed since it is failed due to T3417extExpiry.
        /// </summary>
        CsfbT3417extExpiry,

        /// <summary>
        /// CSFB Call attempt failed since service reject recieved
        /// </summary>
        CsfbServiceReject,

        /// <summary>
        /// CSFB Call attempt failed with tau request
        /// </summary>
        CsfbTauRequest,

        /// <summary>
        /// CSFB Call attempt failed since csfb returned to eutran before call start
        /// </summary>
        CsfbReturnToEutranBeforeCall,

        /// <summary>
        /// CSFB Call attempt failed since no coverage
        /// </summary>
        NoService,

        /// <summary>
        /// CSFB Call attempt MT Call failed.
        /// </summary>
        MtCallFailed,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        AccessSuccess = 22,
        CallSetupTerminatedDuringCcEst = 23,
        CsfbTimerExpiry = 24,
        ConnectionEstablishmentFailure = 25,
        BlockInboundCallAttempt = 26,
        BlockMeasurement = 27,
        NoAnswerFromMobile = 28,
        RefusedRejectedByMS = 29,
        WcdmaUeOriginatingCallProtocolFailure = 30,
        WcdmaTransitionToVoiceWithoutCcChannelAck = 31,
        CallSetupTerminatedBeforeCcEst = 32,
        WcdmaRrcConnectionReleaseNonUeRequested = 33,
        CallSetupIncompleteDuringContEst = 34,
        CsfbRelatedTauOrRau = 35,
        CsfbServiceRequestNoResponseTo15 = 36,
        CsfbServiceRejectionIndication = 37,
        NoReason = 38,
        TimeOut = 39,
        ChannelAssignmentFailures = 40,
        GsmCcSetupMissingCmService = 41,
        CallSetupIncompleteDuringCcEst = 42,
        NoL1Synchronization = 43,
        BlockSendKeyUnexpected = 44,
        RrcConnectionSetupFailureTimer303 = 45,
        WcdmaTriggeredTransitionWithRedirectInfo = 46,
        WcdmaRrcConnectionSetupFailureOrExpiryTimer303 = 47,
        NoRrcChannelAssigned = 48,
        UnableToConnect = 49,
        NoL3Synchronization = 50,
        NoCallBlocking = 51,
        Timeout = TimeOut,
        RejectByUe = 52,
    }
}
