namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// Enum for all MeasurementState defined
    /// </summary>
    public enum RendalorMeasurementState : int
    {
        /// <summary>
        /// Off is 0, which is also the enum default, and On is 1.
        /// </summary>
        Off,

        On,

        // This field is used for internal, deviation -> handled for this case (index out of range)
        InvalidMeasurementState = 99
    }
}
