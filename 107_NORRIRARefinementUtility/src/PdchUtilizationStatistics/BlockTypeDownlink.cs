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
        Control,

        // Written: the names 311's PdchUtilizationComposer (and 064's) reads these block types under.
        OwnData = Own,
        OtherData = Other,
        ControlPdch = Control,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        NonPdchBlock = 4,
        OwnDataPdchBlock = 5,
        OtherDataPdchBlock = 6,
        UnknownPdchBlock = 7,
    }
}
