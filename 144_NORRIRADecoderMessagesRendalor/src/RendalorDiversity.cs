namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// Enum for all RendalorDiversity defined
    /// </summary>
    public enum RendalorDiversity : int
    {
        /// <summary>
        /// Implicit values 0 to 3 follow declaration order; inserting a member shifts them.
        /// </summary>
        Off,

        Receive,

        Transmit,

        TwoCarrier,

        // This field is used for internal, deviation -> handled for this case (index out of range)
        InvalidDiversity = 99
    }
}
