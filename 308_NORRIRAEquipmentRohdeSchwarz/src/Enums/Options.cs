namespace NORRIRA.Equipment.RohdeSchwarz.Enums
{
    using System;

    /// <summary>
    /// Rohde&Schwarz options. Bit masked.
    /// </summary>
    [Flags]
    internal enum Options
    {
        None = 0x0,

        /// <summary>
        /// Denotes TSMW 3GGP mode.
        /// </summary>
        Wcdma3GppPnScanner = 0x01,

        /// <summary>
        /// Denotes TSMW 3GPP BCH mode.
        /// </summary>
        Wcdma3GppBchDemodulator = 0x02,

        /// <summary>
        /// Denotes TSMW GSM mode.
        /// </summary>
        GsmNetworkScanner = 0x04,
        
        /// <summary>
        /// Denotes TSMW CDMA2000 mode.
        /// </summary>
        Cdma2000PnScanner = 0x08,

        /// <summary>
        /// Denotes TSMR RF Power Scan.
        /// </summary>
        RfPowerScan = 0x20,

        /// <summary>
        /// Denotes TSMR CW Measurement.
        /// </summary>
        CwMeasurement = 0x40,

        /// <summary>
        /// Denotes TSMR RS232 Tunneling.
        /// </summary>
        Rs232Tunneling = 0x80,
        
        LteScanner = 0x200,

        WiMax = 0x1000,
        OptionK0 = 0x10008,
        Frontend1 = 0x1000000,
        Frontend2 = 0x2000000,
    }
}
