namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// List of legacy scan list numbers.
    /// </summary>
    public enum LegacyScanListNumberIdentifier
    {
        /// <summary>
        /// No scan list.
        /// </summary>
        None = 0,
        /// <summary>
        /// Wcdma Pilot Scan.
        /// </summary>
        WcdmaPilotScan,
        /// <summary>
        /// Wcdma Top-N Scan.
        /// </summary>
        WcdmaTopNScan,
        /// <summary>
        /// CDMA Pilot Scan.
        /// </summary>
        CdmaPilotScan,
        /// <summary>
        /// CDMA Top-N Scan.
        /// </summary>
        CdmaTopNScan,
        /// <summary>
        /// Rssi Scan.
        /// </summary>
        RssiScan,
        /// <summary>
        /// Spectrum Scan.
        /// </summary>
        SpectrumScan,
        /// <summary>
        /// Timeslot Scan.
        /// </summary>
        TimeslotScan,
        /// <summary>
        /// Color Code Scan.
        /// </summary>
        ColorCode,
        /// <summary>
        /// Color Code Decode SI on Strongest Scan.
        /// </summary>
        ColorCodeDecodeSIOnStrongest
    }
}
