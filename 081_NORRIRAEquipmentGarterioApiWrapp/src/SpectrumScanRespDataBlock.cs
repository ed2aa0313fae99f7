using System;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Spectrum Scan ResponseのDataBlockを表す構造体
    /// </summary>
    internal struct SpectrumScanRespDataBlock
    {
        internal UInt32 Frequency;

        /// <summary>
        /// Each entry is 8 bytes: a 32-bit integer and a 32-bit float.
        /// </summary>
        internal float RSSI;
    }
}
