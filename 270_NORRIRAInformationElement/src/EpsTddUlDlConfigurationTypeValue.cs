namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EpsTddUlDLConfigurationType enum
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008", Justification = "A value of None would be silly in this enum")]
    public enum EpsTddUlDlConfigurationTypeValue
    {
        /// <summary>
        /// Five millisecond
        /// </summary>
        FiveMillisecond = 5,

        /// <summary>
        /// Ten millisecond
        /// </summary>
        TenMillisecond = 10,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        _1 = 11,
        _0 = 12,
    }
}
