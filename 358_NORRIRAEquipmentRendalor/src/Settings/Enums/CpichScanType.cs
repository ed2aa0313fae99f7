/*
 * Defines two CPICH scan types, Pilot and TopN, each tagged with a resource key from
 * Properties.Resources.
 */
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Rendalor.Settings.Enums {
    public enum CpichScanType {
        [LocalizedDescription("StringCpichScanTypePilot", typeof(Properties.Resources))]
        Pilot,
        [LocalizedDescription("StringCpichScanTypeTopN", typeof(Properties.Resources))]
        TopN
    }
}
