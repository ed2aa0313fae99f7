namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This enumeration defines different CipheringAlgorithmValue result values.
    /// </summary>
    public enum CipheringAlgorithmValue
    {
        /// <summary>
        /// CipheringAlgorithm result value: A5/1.
        /// </summary>
        CipherA5O1,

        /// <summary>
        /// CipheringAlgorithm result value: A5/2.
        /// </summary>
        CipherA5O2,

        /// <summary>
        /// CipheringAlgorithm result value: A5/3.
        /// </summary>
        CipherA5O3,

        /// <summary>
        /// CipheringAlgorithm result value: A5/4.
        /// </summary>
        CipherA5O4,

        /// <summary>
        /// CipheringAlgorithm result value: A5/5.
        /// </summary>
        CipherA5O5,

        /// <summary>
        ///  CipheringAlgorithm result value: A5/6.
        /// </summary>
        CipherA5O6,

        /// <summary>
        /// CipheringAlgorithm result value: A5/7.
        /// </summary>
        CipherA5O7,

        /// <summary>
        /// CipheringAlgorithm result value: Reserved.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1700", Justification = "Name from 3gpp")]
        CipherReserved,

        /// <summary>
        /// CipheringAlgorithm result value: Spare.
        /// </summary>
        CipherSpare,

        /// <summary>
        /// CipheringAlgorithm result value: GPRS not used.
        /// </summary>
        CipherGprsNotUsed = 100,

        /// <summary>
        /// CipheringAlgorithm result value: GEA1.
        /// </summary>
        CipherGprsGea1,

        /// <summary>
        /// CipheringAlgorithm result value: GEA2.
        /// </summary>
        CipherGprsGea2,

        /// <summary>
        /// CipheringAlgorithm result value: GEA3.
        /// </summary>
        CipherGprsGea3,

        /// <summary>
        /// CipheringAlgorithm result value: GEA4.
        /// </summary>
        CipherGprsGea4,

        /// <summary>
        /// CipheringAlgorithm result value: GEA5.
        /// </summary>
        CipherGprsGea5,

        /// <summary>
        /// CipheringAlgorithm result value: GEA6.
        /// </summary>
        CipherGprsGea6,

        /// <summary>
        /// CipheringAlgorithm result value: GEA7.
        /// </summary>
        CipherGprsGea7,

        /// <summary>
        /// CipheringAlgorithm result value: Reserved.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1700", Justification = "Name from 3gpp")]
        CipherGprsReserved,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 109,
        No = 110,
        A51 = 111,
        A52 = 112,
        A53 = 113,
        AES1 = 114,
        AES2 = 115,
        UMTS = 116,
        SNOW3G = 117,
        // Names 183 (HiSilicon refinement) gives these values.
        INACTIVE = No,
        A50A51 = A51,
        A50A52 = A52,
        A50A5xC2 = 118,
        A50A5xC5 = 119,
        CipheringEEA1 = 120,
        AllowCipheringEEA1_EEA2 = 121,
        UNKNOWN = Unknown,
        CIPH_A51 = CipherGprsGea1,
        CIPH_A52 = CipherGprsGea2,
        CIPH_A53 = CipherGprsGea3,
        CIPH_A54 = CipherGprsGea4,
        CIPH_A5141 = CipherGprsGea5,
        NONE = CipherGprsNotUsed,
        CIPH_EEA1 = 122,
        CIPH_EEA2 = 123,
        CIPH_UNKNOWN = Unknown,
    }
}
