namespace NORRIRA.Equipment.OnDevice.Messages.Settings.Enums
{
    /// <summary>
    /// SettingPack operation identifier.
    /// </summary>
    public enum OperationIdSetting
    {
        /// <summary>
        /// Query supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Reset service
        /// </summary>
        ServiceReset = 0x1,

        /// <summary>
        /// Version information
        /// </summary>
        VersionInformation = 0x2,

        /// <summary>
        /// Set Volume
        /// </summary>
        SetVolume = 0x11
    }
}
