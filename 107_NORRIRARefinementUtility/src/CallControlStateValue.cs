using System;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The values for L3 Call Control State.
    /// </summary>
    [CLSCompliant(true)]
    public enum CallControlStateValue
    {
        /// <summary>
        /// Null State.
        /// </summary>
        NullState = 0,

        /// <summary>
        /// Initiated.
        /// </summary>
        Initiated = 1,

        /// <summary>
        /// MM connection pending.
        /// </summary>
        MmConnectionPending = 2,

        /// <summary>
        /// MO call proceeding.
        /// </summary>
        MoCallProceeding = 3,

        /// <summary>
        /// Call delivered.
        /// </summary>
        CallDelivered = 4,

        /// <summary>
        /// Call present, added at release v4.5.
        /// </summary>
        CallPresent = 6,

        /// <summary>
        /// Call received.
        /// </summary>
        CallReceived = 7,

        /// <summary>
        /// Connect request.
        /// </summary>
        ConnectRequest = 8,

        /// <summary>
        /// MT call confirmed.
        /// </summary>
        MtCallConfirmed = 9,

        /// <summary>
        /// Active.
        /// </summary>
        Active = 10,

        /// <summary>
        /// Disconnect request.
        /// </summary>
        DisconnectRequest = 11,

        /// <summary>
        /// Disconnect indication.
        /// </summary>
        DisconnectIndication = 12,

        /// <summary>
        /// Active wait for re-establishment, added at release v4.2.
        /// </summary>
        ActiveWaitForReestablishment = 13,

        /// <summary>
        /// Release request.
        /// </summary>
        ReleaseRequest = 19,

        /// <summary>
        /// MO modify, added at release v6.10.
        /// </summary>
        MoModify = 26,

        /// <summary>
        /// MT modify, added at release v6.10.
        /// </summary>
        MtModify = 27,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Null = NullState,
        NotApplicableOrNotApplicableOrUnknown = 28,
        Idle = 29,
        CallInitiated = 30,
        MobileOriginatingCallProceeding = 31,
        MobileTerminatingCallConfirmed = 32,
        Disconnect = 33,
        Hold = 34,
        MultipartyCall = 35,
        CallPrecedenceProcessing = 36,
        ReestablishFromActive = 37,
        CALLCONTROL_ACTIVE = 38,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CircuitSwitchedCallInitiated = 39,
        CircuitSwitchedCallConnected = 40,
        CircuitSwitchedCallAborted = 41,
        CircuitSwitchedCallIdle = 42,
        // Names that the Datang/Norvelio refinement (134) uses (aliases of the member they name, else new numbers; guesses).
        CC_CALL_RECEIVED = CallReceived,
        CC_NULL = NullState,
        CC_MM_CONN_PENDING = MmConnectionPending,
        CC_CALL_INITIATED = Initiated,
        CC_MO_CALL_PROCEEDING = MoCallProceeding,
        CC_CALL_PRESENT = CallPresent,
        CC_MT_CONFIRMED = MtCallConfirmed,
        CC_CONNECT_REQ = ConnectRequest,
        CC_ACTIVE = Active,
        CC_DISC_REQ = DisconnectRequest,
        CC_DISC_IND = DisconnectIndication,
        CC_CALL_DELIVERED = CallDelivered,
    }
}
