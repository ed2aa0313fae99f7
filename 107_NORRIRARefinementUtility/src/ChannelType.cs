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
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        SignalingChannel = 4,
        F_FCH = 5,
        Supplementary = 6,
        Pdu1 = MuxPdu1,
        Pdu2 = MuxPdu2,
        Pdu5 = MuxPdu5,
        Pdu10 = 7,
        F_SCH = 8,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Rdcch = 9,
    }
}
