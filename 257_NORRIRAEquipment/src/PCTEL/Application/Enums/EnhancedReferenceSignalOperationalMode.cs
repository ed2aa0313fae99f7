namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Enhanced reference signal data mode.
    /// </summary>
    public enum EnhancedReferenceSignalOperationalMode
    {
        /// <summary>
        /// No enhanced reference signal.
        /// </summary>
        None,
        /// <summary>
        /// Reference signal carrier-to-interface-plus-noise ratio.
        /// </summary>
        RsCinr = 4,
        /// <summary>
        /// Reference signal reference power.
        /// </summary>
        RsRp = 9,
        /// <summary>
        /// Reference signal reference signal's received quality. LTE only.
        /// </summary>
        RsRq
    }
}
