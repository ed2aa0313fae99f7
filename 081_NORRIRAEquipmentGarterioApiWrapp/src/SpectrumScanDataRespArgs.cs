/*
 * Spectrum scan result handed to SpectrumScanDataReceived; DataBlock is an unmanaged pointer and
 * DataBlockCount holds its count.
 */
using System;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Spectrum Scan Dataの取得結果のレスポンスの引数
    /// </summary>
    internal struct SpectrumScanDataRespArgs
    {
        internal UInt32 DeviceId;
        internal UInt32 ScanNumb;
        internal UInt32 DataBlockCount;
        internal IntPtr DataBlock;
    }
}
