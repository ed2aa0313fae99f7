namespace NORRIRA.Equipment.DRT.Enum
{
    using System;
    using NORRIRA.Equipment.DRT.Properties;

    /// <summary>
    /// Different scan types supported.
    /// </summary>
    public enum ScanType
    {
        /// <summary>
        /// Preamble or signal scan..
        /// </summary>
        Pilot,

        /// <summary>
        /// RSSI Scan
        /// </summary>
        Rssi,

        /// <summary>
        /// Spectrum Scan
        /// </summary>
        Sdu,
    }
}
