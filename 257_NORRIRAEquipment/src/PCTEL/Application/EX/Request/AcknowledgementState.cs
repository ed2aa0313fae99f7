/*
 * Request that addresses the receiver's acknowledgement state parameter with fixed sizes and an
 * element id flagged as the last element.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Elements;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public sealed class AcknowledgementState : UserConfigureReceiverRequest
    {
        private const short AcknowledgementStateDataSize = 4;
        public AcknowledgementState()
        {
            // 2 * 2 + 4 = 8: two 16-bit words plus the four data bytes.
            Length = 2 * sizeof(ushort) + AcknowledgementStateDataSize;
            DataSize = AcknowledgementStateDataSize;
            // 0x010 | 0x0000 gives 0x0010; LastElement is zero, so only the parameter code
            // remains.
            Id = (ushort)((int)ConfigurableReceiverInterfaceParameter.AcknowledgementState |
                                                (int)ElementIdFlags.LastElement);
        }

  }
}
