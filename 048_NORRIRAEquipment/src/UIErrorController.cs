namespace NORRIRA.Equipment.MIVOTO.TVP.Services
{
    /// <summary>
    /// Written from its caller (the pilot scan session traces these as it goes): the session's trace texts, written from
    /// their names. OneShotComplete takes the scan's success as {0}.
    /// </summary>
    internal static class UIErrorController
    {
        internal const string InvalidCallForScanOperation = "Invalid call for the scan operation in the current state.";
        internal const string InvalidArgument = "Invalid argument.";
        internal const string InvalidRefinementEvent = "Invalid refinement event.";
        internal const string OneShotComplete = "One shot scan complete, successful: {0}.";
        internal const string PrepareScanning = "Preparing scanning.";
        internal const string QueryField = "Querying field.";
        internal const string SetField = "Setting field.";
        internal const string SetBchParameters = "Setting BCH parameters.";
        internal const string SetCpichReadOut = "Setting CPICH read out.";
    }
}
