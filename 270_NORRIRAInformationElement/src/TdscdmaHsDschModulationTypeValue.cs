namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Enum which defines the HSDSCH modulation algorithm.
    /// </summary>
    public enum TdscdmaHsDschModulationTypeValue
    {
        /// <summary>
        /// QPSK modulation
        /// </summary>
        QuadraturePhaseShiftKeying,

        /// <summary>
        /// 16QAM modulation
        /// </summary>
        SixteenQuadratureAmplitudeModulation,
    }
}
