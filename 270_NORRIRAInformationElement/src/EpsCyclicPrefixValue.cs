namespace NORRIRA.InformationElement
{
    using System;

    /// <summary>
    /// Enum for cyclic prefix.
    /// </summary>
    public enum EpsCyclicPrefixValue
    {
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 0,
       
        /// <summary>
        /// Extended
        /// </summary>
        Extended = 1,
    }
}
