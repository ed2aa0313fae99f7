/*
 * Exposes request and response payloads, and a check of whether given data is this message's
 * response.
 */
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public interface IMessage
    {
        Data Request { get; }

        Data Response { get; }

        bool IsResponse(Data message);
    }
}
