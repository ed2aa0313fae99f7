namespace NORRIRA.Equipment.Garterio
{
    /// <summary>
    /// The trace and error texts of the channel and its scan sessions (the class stood nowhere; plain texts
    /// written from their names and callers).
    /// </summary>
    internal static class Resource
    {
        internal const string ActivateInstance = "Activating the Garterio scanner channel.";
        internal const string DeactivateInstance = "Deactivating the Garterio scanner channel.";
        internal const string ConnectTEOS = "The Garterio scanner is connected.";
        internal const string DisconnectTEOS = "The Garterio scanner is disconnected.";
        internal const string ReleaseResources = "Releasing the Garterio scanner channel.";
        internal const string RunScanFailed = "The scanner could not run the scan.";
        internal const string StopScanFailed = "The scanner could not stop the scan.";
    }
}
