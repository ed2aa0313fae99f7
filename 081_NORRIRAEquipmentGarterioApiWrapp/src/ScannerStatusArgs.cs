/*
 * Connection status record that InquireScannerStatus fills in, passed by reference.
 */
using System;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    internal struct ScannerStatusArgs
    {
        internal UInt32 DeviceId;
        /// <summary>
        /// With no MarshalAs attribute, this Boolean field is marshaled as a four-byte value.
        /// </summary>
        internal Boolean ConnectionStatus;
    }
}
