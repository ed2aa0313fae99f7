/*
 * Makes the base RSSI request's protected output mode and protocol-specific parameter public. Each
 * property reads and writes the base's reserved property, which keeps the value in a message byte
 * field, so this class stores nothing of its own.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application.Enums;
namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    [Serializable]
    public class RssiScanRequest : RssiScanRequestBase
    {
        public RssiScanRequest(short scanNumber, IEnumerable<ChannelData> channels) : base(scanNumber, channels)
        {
        }
        public OutputMode OutputMode
        {
            get
            {
                return base.ReservedOutputMode;
            }
            set
            {
                base.ReservedOutputMode = value;
            }
        }
        public byte ProtocolSpecificParameter
        {
            get
            {
                return base.ReservedProtocolSpecificParameter;
            }
            set
            {
                base.ReservedProtocolSpecificParameter = value;
            }
        }
    }
}
