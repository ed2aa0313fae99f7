namespace NORRIRA.Equipment.DRT.Properties
{
    /// <summary>
    /// The names of the settings the context settings keep their values under (the class stood nowhere; each name is that
    /// of the property that reads it, as the persistent settings look their values up by property name).
    /// </summary>
    internal static class Settings
    {
        internal const string DecodeThreshold = "DecodeThreshold";

        internal const string DetectThreshold = "DetectThreshold";

        internal const string EnableAbsoluteDelay = "EnableAbsoluteDelay";

        internal const string EnableAgc = "EnableAgc";

        internal const string EnableChannelResponseFrequencyDomain = "EnableChannelResponseFrequencyDomain";

        internal const string EnableChannelResponseTimeDomain = "EnableChannelResponseTimeDomain";

        internal const string EnableDcd = "EnableDcd";

        internal const string EnableDelaySpread = "EnableDelaySpread";

        internal const string EnableDlMapDataPower = "EnableDlMapDataPower";

        internal const string EnableDlMapPilotCinr = "EnableDlMapPilotCinr";

        internal const string EnableDlMapPilotPower = "EnableDlMapPilotPower";

        internal const string EnableDownlinkMap = "EnableDownlinkMap";

        internal const string EnableFramePrefix = "EnableFramePrefix";

        internal const string EnableFrequencyReuseConfig3 = "EnableFrequencyReuseConfig3";

        internal const string EnablePreambleIndexCfo = "EnablePreambleIndexCfo";

        internal const string EnablePreambleIndexCinr = "EnablePreambleIndexCinr";

        internal const string EnablePreambleIndexPower = "EnablePreambleIndexPower";

        internal const string EnableStatisticalInformation = "EnableStatisticalInformation";

        internal const string EnableUcd = "EnableUcd";

        internal const string EnableUplinkMap = "EnableUplinkMap";

        internal const string LoggingMode = "LoggingMode";

        internal const string MeasurementMode = "MeasurementMode";

        internal const string NumberOfSamplesForStats = "NumberOfSamplesForStats";

        internal const string PreambleIndexList = "PreambleIndexList";

        internal const string ScanMode = "ScanMode";

        internal const string ScanType = "ScanType";

        internal const string TopNValue = "TopNValue";
    }
}
