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
    } // public enum SplitPgCycleValue
} // namespace NORRIRA.InformationElement
