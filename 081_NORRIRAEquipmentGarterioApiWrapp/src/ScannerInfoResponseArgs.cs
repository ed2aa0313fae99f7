/*
 * Mirrors the scanner info response delivered to ScannerInfoReceived, so field order and widths
 * must match the native layout.
 */
using System;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Scanner Info Responseコマンドの引数を表す構造体
    /// </summary>
    internal struct ScannerInfoResponseArgs
    {
        internal UInt32 DeviceId;
        internal UInt32 SerialNumberH;
        internal UInt32 SerialNumberL;
        internal UInt32 HardwareVersion;
        internal UInt32 DSPVersion;
        internal UInt32 HardwareUpdateDate;
        internal UInt32 DSPUpdateDate;
        internal UInt32 SubModuleBlockCount;
        /// <summary>
        /// Unmanaged pointer; this struct holds no managed copy of the data it points to.
        /// </summary>
        internal IntPtr SubModuleBlock;
    }
}
