namespace NORRIRA.Refinement.Shared.Event.Handover
{
    using System.Linq;

    using Utility.Event.Handover;
    using IdentityRepository;

    /// <summary>
    /// Defines the callbacks used by the Handover subsystem
    /// to generate high-level events.  There is one callback per
    /// type of event that can be generated in the subsystem.
    /// </summary>
    internal interface IHandoverEventSink
    {
        /// <summary>
        /// Event for initiated handover within UTRA.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandover(HandoverInformation eventDetails);

        /// <summary>
        /// This event is generated when handover fails within UTRA.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandoverFailure(HandoverFailureInformation eventDetails);

        /// <summary>
        /// Event for sucessful handover from GSM to UMTS.
        /// </summary>
        void GenerateCellChangeOrderFromUtran();

        /// <summary>
        /// Event for failed handover from GSM to UMTS.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateCellChangeOrderFromUtranFailure(HandoverFailureInformation eventDetails);

        /// <summary>
        /// Event for sucessful handover from GAN to UMTS.
        /// </summary>
        void GenerateHandoverFromGan();

        /// <summary>
        /// Event for failed handover from GAN to UMTS.
        /// </summary>
        void GenerateHandoverFromGanFailure();

        /// <summary>
        /// Event for sucessful handover from GSM to UMTS.
        /// </summary>
        void GenerateHandoverFromUtran();

        /// <summary>
        /// Event for failed handover from GSM to UMTS.
        /// </summary>
        void GenerateHandoverFromUtranFailure();

        /// <summary>
        /// Event for initiated handover within UTRA.
        /// </summary>
        void GenerateHandoverIntracell();

        /// <summary>
        /// This event is generated when handover fails within UTRA.
        /// </summary>
        void GenerateHandoverIntracellFailure();

        /// <summary>
        /// Event for sucessful handover from UMTS to GAN.
        /// </summary>
        void GenerateHandoverToGan();

        /// <summary>
        /// Event for failed handover from UMTS to GAN.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandoverToGanFailure(HandoverFailureInformation eventDetails);

        /// <summary>
        /// Event for sucessful handover from UMTS to GSM.
        /// </summary>
        void GenerateHandoverToUtran();

        /// <summary>
        /// Event for failed handover from UMTS to GSM.
        /// </summary>
        void GenerateHandoverToUtranFailure();

        /// <summary>
        /// This function generates an Missing GSM Neighbor GSM Symmetry event.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateMissingGsmNeighborGsmSymmetry(MissingNeighborGsmSymmetryInformation eventDetails);

        /// <summary>
        /// Event for sucessful handover from UMTS to GAN.
        /// </summary>
        void GenerateRoveInToGan();

        /// <summary>
        /// Event for failed handover from UMTS to GAN.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateRoveInToGanFailure(HandoverFailureInformation eventDetails);

        /// <summary>
        /// This event is generated when redirect from UMTS to GAN.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateRoveInToGanRedirect(HandoverInformation eventDetails);

        /// <summary>
        /// Event for sucessful handover from UMTS to GAN.
        /// </summary>
        void GenerateRoveOutFromGan();

        /// <summary>
        /// Event for failed handover from UMTS to GAN.
        /// </summary>
        void GenerateRoveOutFromGanFailure();

        /// <summary>
        /// This event is generated when a handover from EUTRAN is sucessful.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandoverFromEutran(IntersystemHandoverInformation eventDetails);

        /// <summary>
        /// This event is generated when a handover from EUTRAN fails.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandoverFromEutranFailure(IntersystemHandoverFailureInformation eventDetails);

        /// <summary>
        /// This event is generated when a handover attempt from EUTRAN is initiated.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandoverFromEutranAttempt(RadioTechnology eventDetails);

        /// <summary>
        /// This event is generated when a handover to EUTRAN is sucessful.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandoverToEutran(IntersystemHandoverInformation eventDetails);

        /// <summary>
        /// This event is generated when a handover to EUTRAN fails.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateHandoverToEutranFailure(IntersystemHandoverFailureInformation eventDetails);

        /// <summary>
        /// This event is generated when an EUTRAN Intra-Frequency handover is sucessful.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateEutranIntraFrequencyHandover(EutranHandoverInfo eventDetails);

        /// <summary>
        /// This event is generated when an EUTRAN Intra-Frequency handover fails.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateEutranIntraFrequencyHandoverFailure(EutranHandoverInfo eventDetails);

        /// <summary>
        /// This event is generated when an EUTRAN Inter-Frequency handover is sucessful.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateEutranInterFrequencyHandover(EutranHandoverInfo eventDetails);

        /// <summary>
        /// This event is generated when an EUTRAN Inter-Frequency handover fails.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GenerateEutranInterFrequencyHandoverFailure(EutranHandoverInfo eventDetails);

        /// <summary>
        /// This event is generated when the eps handover context is initilized.
        /// </summary>
        /// <param name="eventDetails">Event details.</param>
        void GeneratedEutranHandoverStart(EutranHandoverInfo eventDetails);
    }
}
