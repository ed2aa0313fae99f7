namespace NORRIRA.Equipment.DRT.Enum
{
    using System;
    using Configuration;
    using NORRIRA.Equipment.DRT.Properties;

    /// <summary>
    /// Logging mode options.
    /// </summary>
    [Flags]
    public enum LoggingModeOptions
    {
        /// <summary>
        /// None
        /// </summary>
        [LocalizedDescription("EnumNoneLoggingModeOptionDescription", typeof(Resources))]
        None = 0,

        /// <summary>
        /// Multiple measurement channels
        /// </summary>
        [LocalizedDescription("EnumMMCLoggingModeOptionDescription", typeof(Resources))]
        MMC = 1,

        /// <summary>
        /// Multiple measurement channels: Debug
        /// </summary>
        [LocalizedDescription("EnumDebugMMCLoggingModeOptionDescription", typeof(Resources))]
        DebugMMC = 2,
    }
}
