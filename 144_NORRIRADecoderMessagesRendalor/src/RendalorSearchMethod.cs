namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// Enum for all Rendalor search methods defined
    /// </summary>
    public enum RendalorSearchMethod : int
    {
        /// <summary>
        /// These values equal the wire codes that GetSearchMethod maps, 0 and 1.
        /// </summary>
        PCpich = 0,

        Sch,

        // This field is used for internal, deviation -> handled for this case (index out of range)
        InvalidSearchMethod = 99
    }
}
