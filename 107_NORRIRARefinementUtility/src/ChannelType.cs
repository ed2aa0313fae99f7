using System;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The values for L3 Channel Type.
    /// </summary>
    public enum ChannelType
    {
        /// <summary>
        /// MuxPdu2.
        /// </summary>
        MuxPdu2 = 0,

        /// <summary>
        /// MuxPdu1.
        /// </summary>
        MuxPdu1 = 1,

        /// <summary>
        /// MuxPdu3.
        /// </summary>
        MuxPdu3 = 2,

        /// <summary>
        /// MuxPdu5.
        /// </summary>
        MuxPdu5 = 3,
    }
}
