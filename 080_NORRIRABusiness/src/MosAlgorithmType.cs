namespace NORRIRA.Business
{
    /// <summary>
    /// Implicit values with None as zero, unlike AqmAlgorithmType where zero is Unknown.
    /// </summary>
    public enum MosAlgorithmType
    {
        None,
        P8621,
        P863Narrowband,
        P863SuperWideband,
        Nonintrusive,

        /// <summary>
        /// PESQ (ITU-T P.862), the default of the on-device AQM MOS frame. No number is given in the code;
        /// it follows the others.
        /// </summary>
        Pesq
    }
}
