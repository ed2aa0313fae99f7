namespace NORRIRA.Configuration
{
    /// <summary>
    /// Names used by the persistent settings store for its files and sections.
    /// </summary>
    internal static class PersistentSettingsConstants
    {
        /// <summary>
        /// Extension of the settings files.
        /// </summary>
        public const string ExtensionName = ".config";

        /// <summary>
        /// Section group that holds the user scoped settings sections.
        /// </summary>
        public const string DefaultSettingsGroupName = "userSettings";
    }
}
