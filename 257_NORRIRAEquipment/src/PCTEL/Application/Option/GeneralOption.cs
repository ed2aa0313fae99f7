namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Options related to GPS configuration and information.
    /// </summary>
    public enum GeneralOption
    {
        /// <summary>
        /// These are sequential codes, not flags: SpectrumAnalysis 3 equals GPSNavigation |
        /// TriggeredMode and AbsoluteTimestamp 5 equals GPSNavigation | RssiFrequencyDisabled.
        /// Compare by equality; a HasFlag or bitwise AND test reports false matches.
        /// </summary>
        None = 0x00000000,
        /// <summary>
        /// Setting for Serial port communication to use the NMEA output from a GPS.
        /// </summary>
        GPSNavigation = 0x00000001,
        /// <summary>
        /// Send a “busy across the entire bandwidth” indicator at the end of a measurement. This
        /// signal can be used to allow other instruments to make spectrum measurements and avoid
        /// interference from the Xplorer.
        /// </summary>
        TriggeredMode = 0x00000002,
        /// <summary>
        /// General spectrum analysis option. Performs a generalized spectrum analysis of a provided
        /// scan list. Reports the RSSI of the scan, and demodulation on any detected channels.
        /// </summary>
        SpectrumAnalysis = 0x00000003,
        /// <summary>
        /// RSSI-specific option that improves measurement accuracy.
        /// </summary>
        RssiFrequencyDisabled = 0x00000004,
        /// <summary>
        /// Enable addition of Absolute timestamp to measurement report.
        /// </summary>
        AbsoluteTimestamp = 0x00000005,
        /// <summary>
        /// Enable enhance power measurement.
        /// </summary>
        EnhancedPower = 0x00000006
    }
}
