namespace NORRIRA.Refinement.Shared.Event.CallControl
{
    using Utility.Event.CallControl;

    /// <summary>
    /// Defines the callbacks used by the CallControl subsystem
    /// to generate high-level events.  There is one callback per
    /// type of event that can be generated in the subsystem.
    /// </summary>
    internal interface ICallControlEventSink
    {
        /// <summary>
        /// This function generate a CallAttempt event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallAttempt(CallAttemptInformation eventDetails);

        /// <summary>
        /// This function generate a CallAttemptCsfb event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallAttemptCsfb(CallAttemptInformation eventDetails);

        /// <summary>
        /// This function generate a CallAttemptRetry event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallAttemptRetry(CallAttemptInformation eventDetails);

        /// <summary>
        /// This function generate a CallBlocked event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallBlocked(CallBlockedInformation eventDetails);

        /// <summary>
        /// This function generate a CallBlockedCsfb event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallBlockedCsfb(CallBlockedInformation eventDetails);

        /// <summary>
        /// This function generate a CallDropped event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallDropped(CallDroppedInformation eventDetails);

        /// <summary>
        /// This function generate a CallEnd event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallEnd(CallEndInformation eventDetails);

        /// <summary>
        /// This function generate a CallEstablished event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallEstablished(CallEstablishedInformation eventDetails);

        /// <summary>
        /// This function generate a CallEstablishedCsfb event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallEstablishedCsfb(CallEstablishedInformation eventDetails);

        /// <summary>
        /// This function generates a CallReestablished event.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallReestablished(CallReestablishedInformation eventDetails);

        /// <summary>
        /// This function generates a CallInitiation event.
        /// </summary>
        /// <param name="callIndex">Call index.</param>
        void GenerateCallInitiation(int callIndex);

        /// <summary>
        /// This function generate a MTCallSetupTime event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateMtCallSetupTime(MtCallSetupTimeInformation eventDetails);

        /// <summary>
        /// This function generate a CallSetup event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallSetup(CallSetupInformation eventDetails);

        /// <summary>
        /// This function generate a CallSetupCsfb event to the DONL.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCallSetupCsfb(CallSetupInformation eventDetails);

        /// <summary>
        /// This function generate an EmergencyCall event to the DONL.
        /// </summary>
        void GenerateEmergencyCallSuccess();

        /// <summary>
        /// This function generate an EmergencyCallFailure event to the DONL.
        /// </summary>
        void GenerateEmergencyCallFailure();

        /// <summary>
        /// This function generates a debug information event.
        /// </summary>
        /// <param name="debugText">Debug text.</param>
        void GenerateDebugInformation(string debugText);

        /// <summary>
        /// This function generates a DialStart event.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateDialStart(DialStartInformation eventDetails);

        /// <summary>
        /// This function generates a DialEnd event.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateDialEnd(DialEndInformation eventDetails);

        /// <summary>
        /// This function generates an AnswerStart event.
        /// </summary>
        /// <param name="callIndex">Call index.</param>
        void GenerateAnswerStart(int callIndex);

        /// <summary>
        /// This function generates an AnswerEnd event.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateAnswerEnd(AnswerEndInformation eventDetails);
    }
}
