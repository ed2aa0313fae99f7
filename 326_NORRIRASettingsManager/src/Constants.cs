namespace NORRIRA.SettingsManager
{
    /// <summary>
    /// Names the settings manager shares between its window and its settings items.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Extension of a settings model set file (one set per file, see <see cref="SettingsModelSettingsItem"/>).
        /// </summary>
        internal const string AsConf = ".asconf";

        /// <summary>
        /// The file in the user configuration folder that is touched to tell running programs that the settings changed.
        /// </summary>
        internal const string ColdSettingsFilename = "ColdSettings.tag";

        /// <summary>
        /// The process and application name of NORRIRA Investigation.
        /// </summary>
        internal const string NORRIRAInvestigation = "NORRIRAInvestigation";
    }
}
