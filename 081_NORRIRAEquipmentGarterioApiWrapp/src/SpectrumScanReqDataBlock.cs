using System;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Spectrum Scan RequestのDataBlockを表す構造体
    /// </summary>
    internal struct SpectrumScanReqDataBlock
    {
        /// <summary>
        /// Set in KHz step.
        /// </summary>
        internal UInt32 StartFrequency;

        /// <summary>
        /// Set in KHz step.  The maximum count is limited to 128.
        /// </summary>
        internal UInt32 EndFrequency;

        /// <summary>
        /// Set in Hz.
        /// </summary>
        internal UInt32 RBW;
    }
}
