namespace NORRIRA.InformationElement
{
    using System;

    /// <summary>
    /// Enum used for the RachType.
    /// </summary>
    public enum EpsRachTypeValue
    {
        /// <summary>
        /// Contention free.
        /// </summary>
        ContentionFree = 0,

        /// <summary>
        /// Contention based
        /// </summary>
        ContentionBased = 1,
        // Names 183 (HiSilicon refinement) gives these values.
        Msg1 = ContentionFree,
        Random = ContentionBased,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Contention = 2,
    }
}
