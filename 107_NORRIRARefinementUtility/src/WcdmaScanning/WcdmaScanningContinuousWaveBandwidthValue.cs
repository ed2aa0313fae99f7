namespace NORRIRA.Refinement.Utility.WcdmaScanning
{
    /// <summary>
    /// Values for bandwidth for continuous wave scanning
    /// </summary>
    public enum WcdmaScanningContinuousWaveBandwidthValue
    {
        /// <summary>
        /// Invalid scanning mode
        /// </summary>
        Invalid = -1,

        // Written: the name 329's WcdmaScanningContinuousWaveBandwidth gives the invalid value.
        UnknownValue = Invalid,

        /// <summary>
        /// Not continuous wave scanning
        /// </summary>
        Normal,

        /// <summary>
        /// Continuous wave continuous scanning
        /// </summary>
        CW,

        /// <summary>
        /// Continuous wave wide scanning type 2
        /// </summary>
        WideType2,

        /// <summary>
        /// Continuous wave wide scanning type 3
        /// </summary>
        WideType3,

        /// <summary>
        /// Continuous wave wide scanning type 4
        /// </summary>
        WideType4,

        /// <summary>
        /// Continuous wave wide scanning type 5
        /// </summary>
        WideType5,

        /// <summary>
        /// Continuous wave wide scanning type 6
        /// </summary>
        WideType6
    }
}
