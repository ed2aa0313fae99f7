namespace NORRIRA.Netmon.Service
{
    /// <summary>
    /// Names shared by the service and the capture wrapper for the capture temp folder.
    /// </summary>
    internal static class PathConst
    {
        /// <summary>
        /// The environment variable that hands the capture temp folder on to the NetmonHost processes.
        /// </summary>
        public const string CaptureTemp = "CaptureTemp";

        /// <summary>
        /// The capture files left in the capture temp folder, cleaned when the service starts.
        /// </summary>
        public const string Wildcard = "*.cap";
    }
}
