namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// Definition of Sample rates supported by the DspFreeController.
    /// </summary>
    internal enum DspFreeSampleRate
    {
        /// <summary>
        /// NoSampleRate.
        /// </summary>
        None = 0,

        /// <summary>
        /// SampleRate 8000Hz.
        /// </summary>
        SampleRate8kHz = 8000,

        /// <summary>
        /// SampleRate 16000Hz.
        /// </summary>
        SampleRate_16kHz = 16000,
    }
}
