namespace NORRIRA.Refinement.Utility.Event
{
    /// <summary>
    /// Enum to list the references for the different timers.
    /// DOT NOT CHANGE THE ORDER!!!
    /// Add new value at the bottom only.
    /// </summary>
    public enum TimerIdentity
    {
        /// <summary>
        /// Timer T300
        /// </summary>
        TimerT300,

        /// <summary>
        /// Timer T303
        /// </summary>
        TimerT303,

        /// <summary>
        /// Timer T304
        /// </summary>
        TimerT304,

        /// <summary>
        /// Timer T3126
        /// </summary>
        TimerT3126,

        /// <summary>
        /// Timer T3417ext
        /// </summary>
        TimerT3417ext,

        /// <summary>
        /// Timer T309
        /// </summary>
        TimerT309,

        /// <summary>
        /// Timer GSM Symmetry
        /// </summary>
        TimerGsmSymmetry,

        /// <summary>
        /// Timer GAN Handover to GSM
        /// </summary>
        TimerGanHandoverToGsm,

        /// <summary>
        /// Timer Tu3920
        /// </summary>
        TimerTu3920,

        /// <summary>
        /// Timer Tu3904
        /// </summary>
        TimerTu3904,

        /// <summary>
        /// Timer emergency call duration
        /// </summary>
        TimerEmergencyCallDuration,

        /// <summary>
        /// Timer re-establishment failure
        /// </summary>
        CallReestablishmentFailureTimer,

        /// <summary>
        /// Timer for the system call attempt message to catch the 32s
        /// </summary>
        VoipStateCallAttemptReceivedTimer,

        /// <summary>
        /// Timer for the system call setup message to catch the 32s
        /// </summary>
        VoipStateCallSetupReceivedTimer,

        /// <summary>
        /// Timer for the system call active message to catch the 32s
        /// </summary>
        VoipStateCallActiveTimer,

        /// <summary>
        /// Timer for the system CSFB to catch the 32s
        /// </summary>
        CsfbRatChangeTimer,

        /// <summary>
        /// Timer for VoIP CSFB
        /// </summary>
        VoipCsfb,

        /// <summary>
        /// Timer for the System Call wait for the bye response
        /// </summary>
        VoipStateWaitingForByeResponseTimer,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        T303 = TimerT303,
        T3126 = TimerT3126,
        ReestablishCall = 18,
        UmtsEpsCsfbRatChange = 19,
        TimerUpForExtendedServiceRequest15 = 20,
        None = 21,
        TimerL3T303 = 22,
        VoipCallMedia = 23,
        CallAttempt = 24,
        CCNa = 25,
        CellChangeOrderFromUtranFailure = 26,
        GAN_HANDOVER_TO_GSM_T1 = 27,
        GSM_HANDOVER_TO_GAN_T2 = 28,
        ROVE_IN_TO_GAN_T5 = 29,
        ListenForMissingNeighbor = 30,
        WaitVoipCsfb = 31,
        T304 = TimerT304,
        NetworkResponse = 32,
        NtwrkResponseTime = 33,
        UmtsCallProgress = 34,
        T300 = TimerT300,
        EmergencyCall = 35,
        VoipCallSetup = 36,
    }
}
