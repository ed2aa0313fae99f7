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
        Control,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        OwnData = 4,
        FreeData = 5,
    }
}
