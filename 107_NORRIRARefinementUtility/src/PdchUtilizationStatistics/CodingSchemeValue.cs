namespace NORRIRA.Refinement.Utility.PdchUtilizationStatistics
{
    /// <summary>
    /// The GPRS and EGRPS coding schemes
    /// </summary>
    public enum CodingSchemeValue
    {
        // GPRS
        Cs1,
        /// <summary>
        /// Cs1 is zero and the EGPRS values continue on, with Mcs1 at 4 and Mcs9 at 12.
        /// </summary>
        Cs2,
        Cs3,
        Cs4,

        // EGPRS
        Mcs1,
        Mcs2,
        Mcs3,
        Mcs4,
        Mcs5,
        Mcs6,
        Mcs7,
        Mcs8,
        Mcs9,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CS1 = Cs1,
        CS2 = Cs2,
        CS3 = Cs3,
        CS4 = Cs4,
    }
}
