namespace NORRIRA.Services
{
    // The enum VoiceQualityMeasurementType itself stands in NorriraRouting.cs (with its stored values and surrogate).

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
