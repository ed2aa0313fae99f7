namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// What QualcommSettings and the IMS log mask ask of a log mask group (it stood nowhere; written from those callers).
    /// </summary>
    public static class LogMaskSettingsExtensions
    {
        /// <summary>
        /// Whether the group is missing or gives no log mask command (guess: "invalid" = no command bytes).
        /// </summary>
        public static bool IsNullOrInvalid(this LogMaskSettingsBase settings)
        {
            if (settings == null)
            {
                return true;
            }

            var logMask = settings.LogMask;
            return logMask == null || logMask.Count == 0;
        }
    }
}
