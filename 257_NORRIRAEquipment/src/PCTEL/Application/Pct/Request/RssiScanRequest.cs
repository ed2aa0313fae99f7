/*
 * Fixes the two reserved settings of the base RSSI scan request, so every request built here
 * starts with normal output mode and a protocol-specific parameter of zero.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Request;
namespace NORRIRA.Equipment.PCTEL.Application.Pct.Request
{
    [Serializable]
    public class RssiScanRequest : NORRIRA.Equipment.PCTEL.Application.Request.RssiScanRequest
    {
        public RssiScanRequest(short scanNumber, IEnumerable<ChannelData> channels) : base(scanNumber, channels)
        {
            base.OutputMode = OutputMode.Normal;
            base.ProtocolSpecificParameter = 0;
        }
    }
}
