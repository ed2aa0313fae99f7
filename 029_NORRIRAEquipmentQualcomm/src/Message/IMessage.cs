using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public interface IMessage
    {
        Data Request { get; }

        Data Response { get; }

        bool IsResponse(Data message);
    }
}
