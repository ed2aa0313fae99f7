using System;

namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// Definition of Sample sizes supported by the DspFreeController.
    /// </summary>
    [Flags]
    internal enum DspFreeSampleSize
    {
        /// <summary>
        /// Invalid SampleSize.
        /// </summary>
        None = 0,
        /// <summary>
        /// BitsPerSample must be 8 bit.
        /// </summary>
        BitsPerSample8Bits = 8,

        /// <summary>
        /// BitsPerSample must be 16 bit.
        /// </summary>
        BitsPerSample16Bits = 16,

        /// <summary>
        /// BitsPerSample must be 32 bit.
        /// </summary>
        BitsPerSample32Bits = 32,
    }
}
