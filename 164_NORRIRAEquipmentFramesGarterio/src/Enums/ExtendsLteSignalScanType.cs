/*
 * Looks up display text for LteSignalScanType values, using a dictionary that the static
 * constructor fills with FullBandScan and CellCoverageScan.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsLteSignalScanType
    {
        private static Dictionary<LteSignalScanType, string> signalScanTypeStrings;

        /// <summary>
        /// An enum value without an entry comes back as string.Empty, not as null and not as an
        /// exception.
        /// </summary>
        public static string StringValue(this LteSignalScanType value)
        {
            string stringValue;
            signalScanTypeStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        static ExtendsLteSignalScanType()
        {
            signalScanTypeStrings = new Dictionary<LteSignalScanType, string>()
            {
                {LteSignalScanType.FullBandScan, Resources.EnumLteSignalScanTypeFullBand},
                {LteSignalScanType.CellCoverageScan, Resources.EnumLteSignalScanTypeCellCoverage},
            };
        }
    }
}
