using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Spectrum Scan コマンドの引数を表す構造体
    /// </summary>
    internal struct SpectrumScanReqArgs
    {
        /// <summary>
        /// Device Identifier
        /// </summary>
        internal UInt32 DeviceId;

        /// <summary>
        /// Ver:1.2 Commandの区別をつける。
        /// </summary>
        internal UInt32 ScanNumb;
        /// <summary>
        /// Not used.  Always set to 000000000000.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        internal Byte[] Reserved;

        /// <summary>
        /// Data Generation Mode
        /// </summary>
        internal UInt16 Protocol;

        /// <summary>
        /// Number of elements in DataBlock
        /// </summary>
        internal UInt16 DataBlockCount;

        /// <summary>
        /// Points to DataBlockCount SpectrumScanReqDataBlock entries in unmanaged memory, which
        /// must stay allocated until SpectrumScanReq returns.
        /// </summary>
        internal IntPtr DataBlock;

        /// <summary>
        /// Number of sweeps
        /// </summary>
        internal UInt16 NumOfSweep;

        /// <summary>
        /// Field order is the native layout; keep changes in step with it.
        /// </summary>
        internal UInt16 DemodulationMode;
    }
}
