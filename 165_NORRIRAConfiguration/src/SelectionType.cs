namespace NORRIRA.Configuration
{
    /// <summary>
    /// Indication of how many items may be selected.
    /// </summary>
    public enum SelectionType
    {
        /// <summary>
        /// Zero, so it is the default value of an unset SelectionType.
        /// </summary>
        None = 0,

        Single = 1,

        Multiple = 2,

        // The EMP/MIVOTO driver's (048) name for Multiple.
        SelectMany = Multiple,

        // The Qualcomm driver's (029) names (guesses): Multiple, and a band lock that can only be released (no selection).
        SelectMultiple = Multiple,
        Release = None,
        Unlocked = None
    }
}
