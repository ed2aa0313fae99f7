/*
 * Inquiry request with an empty payload; CreateMessage returns a fresh instance typed as the
 * general Message.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Pct.Request
{
    using System;

    [Serializable]
    internal class InquiryRequest : InquiryMessage
    {
        public InquiryRequest()
            : base(size: 0)
        {
        }

        public static Message CreateMessage()
        {
            return new InquiryRequest();
        }
    }
}
