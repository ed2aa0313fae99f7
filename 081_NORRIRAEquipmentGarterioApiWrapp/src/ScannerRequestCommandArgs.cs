using System;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Field order and sizes must match the native layout exactly.
    /// </summary>
    internal struct ScannerRequestCommandArgs
    {
        /// <summary>
        /// Number of elements in DataBlock
        /// </summary>
        internal UInt32 DataBlockCount;
        /// <summary>
        /// Request command IDs
        /// </summary>
        internal IntPtr DataBlock;
    }
}
