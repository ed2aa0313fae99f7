namespace NORRIRA.Equipment.DRT.Enum
{
    using System;
    using Configuration;
    using NORRIRA.Equipment.DRT.Properties;

    /// <summary>
    /// Scan mode options.
    /// </summary>
    [Flags]
    public enum ScanModeOptions
    {
        /// <summary>
        /// Once
        /// </summary>
        [LocalizedDescription("EnumImmediateScanModeOptionDescription", typeof(Resources))]
        Immediate = 0,

        /// <summary>
        /// Single
        /// </summary>
        [LocalizedDescription("EnumSingleScanModeOptionDescription", typeof(Resources))]
        Single = 1,

        /// <summary>
        /// Continuous
        /// </summary>
        [LocalizedDescription("EnumContinuousScanModeOptionDescription", typeof(Resources))]
        Continuous = 2,
    }
}
