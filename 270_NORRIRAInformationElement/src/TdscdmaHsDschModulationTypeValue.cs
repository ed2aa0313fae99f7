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
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        QPSK = QuadraturePhaseShiftKeying,
        QAM16 = SixteenQuadratureAmplitudeModulation,
    }
}
