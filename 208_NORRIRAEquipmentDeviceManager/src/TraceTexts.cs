namespace NORRIRA.Resources
{
    /// <summary>
    /// The trace texts of the device manager's loading of the UE descriptions.
    /// </summary>
    internal static class Trace
    {
        internal const string LookingForFeature = "Reading the UE description files.";

        internal const string CannotReadFiles = "Cannot read the UE description files.";
    }
}
