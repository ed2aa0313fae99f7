namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// Enum for all MeasuringItem defined
    /// </summary>
    public enum RendalorMeasuringItem : int
    {
        /// <summary>
        /// Implicit values 0 to 4 follow declaration order, so reordering changes the stored
        /// numbers.
        /// </summary>
        MainMenu,

        SpecifiedBaseTransceiverStationMeasurement,

        UnspecifiedBaseTransceiverStationMeasurement,

        SpectrumMonitor,

        CWMeasurement,

        // This field is used for internal, deviation -> handled for this case (index out of range)
        InvalidMeasuringItem = 99
    }
}
