namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the type of voice quality measurement.
    /// </summary>
    public enum VoiceQualityMeasurementType
    {
        /// <summary>
        /// DL only direction of the call.
        /// </summary>
        DlOnly,

        /// <summary>
        /// DL and UL active, semi-duplex call.
        /// </summary>
        DlUlSemiDuplex
    }

    /// <summary>
    /// The extension class contained methods to process values of VoiceQualityMeasurementType enumeration values. 
    /// </summary>
    public static class VoiceQualityMeasurementTypeExtension
    {
        /// <summary>
        /// Checks if the UL is enabled for this call.
        /// </summary>
        /// <param name="type">The voice quality measurement type.</param>
        /// <returns>Returns <c>True</c> if UL is enabled, returns <c>False</c> otherwise.</returns>
        public static bool IsUlEnabled(this VoiceQualityMeasurementType type)
        {
            return type == VoiceQualityMeasurementType.DlUlSemiDuplex;
        }
    }
}
