namespace NORRIRA.Equipment.DRT.Enum
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Configuration;
    using NORRIRA.Equipment.DRT.Properties;

    /// <summary>
    /// Which mode to load. Either fast or robust.
    /// </summary>
    [Flags]
    public enum ModeConfigOptions
    {
        /// <summary>
        /// Fast Mode
        /// </summary>
        [LocalizedDescription("EnumFastModeOptionDescription", typeof(Resources))]
        FastMode = 0,

        /// <summary>
        /// Robust Mode
        /// </summary>
        [LocalizedDescription("EnumRobustModeOptionDescription", typeof(Resources))]
        RobustMode = 1,

        /// <summary>
        /// Rogue Mode
        /// </summary>
        [LocalizedDescription("EnumRogueModeOptionDescription", typeof(Resources))]
        RogueMode = 2,
    }
}
