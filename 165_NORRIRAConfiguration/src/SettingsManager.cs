namespace NORRIRA.Configuration
{
    /// <summary>
    /// Names shared by the settings providers and the settings store.
    /// </summary>
    public static class SettingsManager
    {
        /// <summary>
        /// Key of the <see cref="System.Configuration.ConfigurationUserLevel"/> in the settings context that the store reads.
        /// </summary>
        public const string UserSettingsKey = "UserLevel";
    }
}
