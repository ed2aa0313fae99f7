namespace NORRIRA.Refinement.Utility.PdchUtilizationStatistics
{
    /// <summary>
    /// RLC Block type (uplink)
    /// </summary>
    public enum BlockTypeUplink
    {
        /// <summary>
        /// Forbidden is zero, so an unset value reads as Forbidden.
        /// </summary>
        Forbidden,
        Free,
        Data,
        Control
    }
}
