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
    }
}
