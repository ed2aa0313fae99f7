namespace NORRIRA.Equipment.PCTEL.Utility
{
    using System.Collections.Generic;

    // Written: the measurement names the signal scan channel styles are shown under stood nowhere.
    internal enum TechnologyMeasurementData
    {
        INFO_SignalInfo,
        INFO_RSRP,
        CALDARIO_BCCH,
        CALDARIO_BSIC,
        CALDARIO_EVDO_PilotChannel,
        CALDARIO_RSCP,
        CALDARIO_RSSI
    }

    internal static class VocabularyHelper
    {
        private static readonly Dictionary<TechnologyMeasurementData, string> Words = new Dictionary<TechnologyMeasurementData, string>
        {
            { TechnologyMeasurementData.INFO_SignalInfo, "Signal info" },
            { TechnologyMeasurementData.INFO_RSRP, "RSRP" },
            { TechnologyMeasurementData.CALDARIO_BCCH, "BCCH" },
            { TechnologyMeasurementData.CALDARIO_BSIC, "BSIC" },
            { TechnologyMeasurementData.CALDARIO_EVDO_PilotChannel, "EV-DO pilot channel" },
            { TechnologyMeasurementData.CALDARIO_RSCP, "RSCP" },
            { TechnologyMeasurementData.CALDARIO_RSSI, "RSSI" }
        };

        internal static string GetString(TechnologyMeasurementData key)
        {
            return Words[key];
        }
    }
}
