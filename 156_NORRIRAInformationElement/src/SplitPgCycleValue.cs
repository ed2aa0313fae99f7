namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The split paging cycle value enumeration.
    /// </summary>
    public enum SplitPgCycleValue
    {
        /// <summary>
        /// None value.
        /// </summary>
        None = 2,

        /// <summary>
        /// Not supported.
        /// </summary>
        SplitPgCycleNotSupported = 0,

        /// <summary>
        /// Supported.
        /// </summary>
        SplitPgCycleSupported = 1,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        CcnchSupport = 3,
        CcnchNotSupport = 4,
    } // public enum SplitPgCycleValue
} // namespace NORRIRA.InformationElement
