namespace NORRIRA.Equipment.PCTEL.Settings
{
    // Written: the names under which the settings keep their values stood nowhere. Each is the name of the property
    // that reads and writes it (ApplicationSettingsBase keys a value by its property's name).
    internal static class SettingNames
    {
        internal const string DetectorBaudRates = "DetectorBaudRates";
        internal const string DetectorLastUsedBaudRates = "LastUsedBaudRates";
        internal const string MeasurementMode = "MeasurementMode";
        internal const string NumberOfSelectedNumbers = "NumberOfSelectedNumbers";
        internal const string PilotScanNumberOfPilots = "NumberOfPilots";
        internal const string PilotScanType = "ScanType";
        internal const string PilotScanWcdmaPNThreshold = "PNThreshold";
    }

    internal static class XParams
    {
        internal const string FollowUE = "FollowUE";
        internal const string PilotWindowLength = "PilotWindowLength";
        internal const string SelectedUE = "SelectedUE";
    }
}
