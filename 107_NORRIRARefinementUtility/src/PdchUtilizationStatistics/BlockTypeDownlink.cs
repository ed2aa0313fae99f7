namespace NORRIRA.Refinement.Utility.PdchUtilizationStatistics
{
    /// <summary>
    /// RLC Block type (downlink)
    /// </summary>
    public enum BlockTypeDownlink
    {
        Unknown = 0,
        /// <summary>
        /// Own, Other and Control follow Unknown as 1, 2 and 3.
        /// </summary>
        Own,
        Other,
        Control
    }
}
