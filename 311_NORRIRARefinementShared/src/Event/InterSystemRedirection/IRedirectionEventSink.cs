namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection
{

    /// <summary>
    /// Defines the callbacks used by the Redirection subsystem
    /// to generate high-level events.  There is one callback per
    /// type of event that can be generated in the subsystem.
    /// </summary>
    internal interface IRedirectionEventSink
    {
        /// <summary>
        /// This event is generated when a LTE to WCDMA Fdd redirection to UTRAN starts.
        /// </summary>
        void GenerateRedirectionFromLteToUtranFddAttempt();

        /// <summary>
        /// This event is generated when a LTE to WCDMA FDD redirection to UTRAN succeeds.
        /// </summary>
        void GenerateRedirectionFromLteToUtranFddSuccess();

        /// <summary>
        /// This event is generated when a LTE to WCDMA FDD redirection to UTRAN fails.
        /// </summary>
        void GenerateRedirectionFromLteToUtranFddFailure();

        /// <summary>
        /// This event is generated when a LTE to WCDMA TDD redirection to UTRAN starts.
        /// </summary>
        void GenerateRedirectionFromLteToUtranTddAttempt();

        /// <summary>
        /// This event is generated when a LTE to WCDMA TDD redirection to UTRAN succeeds.
        /// </summary>
        void GenerateRedirectionFromLteToUtranTddSuccess();

        /// <summary>
        /// This event is generated when a LTE to WCDMA TDD redirection to UTRAN fails.
        /// </summary>
        void GenerateRedirectionFromLteToUtranTddFailure();

        /// <summary>
        /// This event is generated when a LTE to GERAN redirection to GSM starts.
        /// </summary>
        void GenerateRedirectionFromLteToGeranAttempt();

        /// <summary>
        /// This event is generated when a LTE to GERAN redirection to GSM succeeds.
        /// </summary>
        void GenerateRedirectionFromLteToGeranSuccess();

        /// <summary>
        /// This event is generated when a LTE to GERAN redirection to GSM fails.
        /// </summary>
        void GenerateRedirectionFromLteToGeranFailure();
    }
}
