/*
 * Holds a fixed six-byte request and treats a message as its reply when it begins with those same
 * bytes, since Response returns the request object itself.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    internal class ResetModem : IMessage
    {
        private readonly Data requestMessage = new Data(new byte[] { 0, 0, 0, 41, 0, 1 });

        public Data Request => requestMessage;
        public Data Response => Request;

        public bool IsResponse(Data message) { return (message.IndexOf(requestMessage.GetInternalData(), 0, requestMessage.Count - 1, Data.Match.CaseMatch) == 0); }
    }
}
