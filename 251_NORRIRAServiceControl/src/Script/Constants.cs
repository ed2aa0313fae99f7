namespace NORRIRA.ServiceControl.Script
{
    /// <summary>
    /// Constants of service control script files.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Extension a script package is saved under.
        /// </summary>
        public const string DefaultScriptFileExtension = ".scs";
    }
}
