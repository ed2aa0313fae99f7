namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// Enum for all MsUnitOutputSetting defined
    /// </summary>
    public enum RendalorMsUnitOutputSetting : int
    {
        /// <summary>
        /// Disable is 0, which is also the enum default, and Enable is 1.
        /// </summary>
        Disable,

        Enable,

        // This field is used for internal, deviation -> handled for this case (index out of range)
        InvalidMsUnitOutputSetting = 99
    } 
}
