namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// Enum for all SlotFormat defined
    /// </summary>
    public enum RendalorSlotFormat : int
    {
        /// <summary>
        /// Cpich is the only format defined apart from the invalid marker.
        /// </summary>
        Cpich = 0,

        // This field is used for internal, deviation -> handled for this case (index out of range)
        InvalidSlotFormat = 99
    }
}
