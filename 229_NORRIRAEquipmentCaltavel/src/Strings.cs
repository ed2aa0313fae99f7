namespace NORRIRA.Equipment.Caltavel
{
    // The texts the executers and the scan channel name; the classes stood nowhere. Texts written from the names.
    internal static class Strings
    {
        internal const string Failed_to_create_session = "Failed to create the scan session on the Caltavel scanner.";
        internal const string Failed_to_stop_scanner = "Failed to stop the Caltavel scanner.";
    }

    internal static class StringResourceMessages
    {
        internal const string ICaltavelPort_Activating = "Activating Caltavel port {0}";
        internal const string ICaltavelPort_DeActivating = "Deactivating Caltavel port";
        internal const string ERR_CommunicationTimeout = "No data from Caltavel port {0} (channel state {1})";
        internal const string ERR_CommunicationTimeoutActive = "No data from the active Caltavel scanner; cleaning up";
        internal const string CaltavelChannel_TimerElapsed = "Caltavel alive timer elapsed";
        internal const string CaltavelChannel_TimerUnhandleState = "Caltavel channel state {0}";
    }
}
