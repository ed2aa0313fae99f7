namespace NORRIRA.Equipment.DRT.Enum
{
    using Configuration;
    using Properties;

    /// <summary>
    /// Pilot scan types.
    /// </summary>
    public enum PilotScanType
    {
        /// <summary>
        /// Target type
        /// </summary>
        [LocalizedDescription("PilotScanTypeTarget", typeof(Resources))]
        Target,

        /// <summary>
        /// Top N type
        /// </summary>
        [LocalizedDescription("PilotScanTypeTopN", typeof(Resources))]
        TopN,
    }
}
