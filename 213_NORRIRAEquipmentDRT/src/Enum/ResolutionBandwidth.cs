namespace NORRIRA.Equipment.DRT.Enum
{
    using System;
    using Configuration;
    using NORRIRA.Equipment.DRT.Properties;

    /// <summary>
    /// Resolution Bandwidth Options
    /// </summary>
    public enum ResolutionBandwidth
    {
        /// <summary>
        /// 1 KHz
        /// </summary>
        [LocalizedDescription("ResolutionBandwidth1KHz", typeof(Resources))]
        ResolutionBandwidth01Khz = 0,

        /// <summary>
        /// 5 KHz
        /// </summary>
        [LocalizedDescription("ResolutionBandwidth5KHz", typeof(Resources))]
        ResolutionBandwidth05Khz = 1,

        /// <summary>
        /// 10 KHz
        /// </summary>
        [LocalizedDescription("ResolutionBandwidth10KHz", typeof(Resources))]
        ResolutionBandwidth10Khz = 2,
    }
}
