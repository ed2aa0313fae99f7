using System;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Values are indices, not bit counts: SqnSn12Bits is 2, not 12.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public enum SnBitsLength
    {
        /// <summary>
        /// SQN_SN_5_BITS
        /// </summary>
        SqnSn5Bits = 0,

        /// <summary>
        /// SQN_SN_7_BITS
        /// </summary>
        SqnSn7Bits,

        /// <summary>
        /// SQN_SN_12_BITS
        /// </summary>
        SqnSn12Bits
    }
}
