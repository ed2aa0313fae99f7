/*
 * Colour code scan request that adds nothing to its base; the scan number, channels and scanner
 * identifier pass straight to ColorCodeScanRequestBase, which rejects scan numbers outside 0–254.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Pct.Request
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Request;

    [Serializable]
    public class ColorCodeScanRequest : ColorCodeScanRequestBase
    {
        public ColorCodeScanRequest(
            short scanNumber,
            IEnumerable<ChannelData> channels,
            PctelIdentifier identifier)
            : base(scanNumber, channels, identifier)
        {
        }
    }
}
