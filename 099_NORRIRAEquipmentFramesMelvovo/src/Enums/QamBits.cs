using System;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Each value is the number of bits per symbol, e.g. 16-QAM carries 4 bits since 2^4 = 16.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public enum QamBits
    {
        /// <summary>
        /// Undefined
        /// </summary>
        None = 0,

        /// <summary>
        /// SQN_QPSK_BITS
        /// </summary>
        SqnQpskBits = 2,

        /// <summary>
        /// SQN_QAM16_BITS
        /// </summary>
        SqnQam16Bits = 4,

        /// <summary>
        /// SQN_QAM64_BITS
        /// </summary>
        SqnQam64Bits = 6
    }
}
