namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// By adding a resolution bandwidth at the end of the scan list command, successive samples of a Spectrum scan
    /// within a scan range using the 3840KHz channel bandwidth may be averaged together to produce fewer
    /// spectrum measurements.
    /// </summary>
    public enum ResolutionBandwidth : int
    {
        /// <summary>
        /// No resolution bandwidth available.
        /// </summary>
        None = 0,
        /// <summary>
        /// 5 KHz.
        /// </summary>
        Hz5000 = 5000,
        /// <summary>
        /// 10 KHz.
        /// </summary>
        Hz10000 = 10000,
        /// <summary>
        /// 20 KHz.
        /// </summary>
        Hz20000 = 20000,
        /// <summary>
        /// 40 KHz.
        /// </summary>
        Hz40000 = 40000,
        /// <summary>
        /// 80 KHz.
        /// </summary>
        Hz80000 = 80000
    }
}
