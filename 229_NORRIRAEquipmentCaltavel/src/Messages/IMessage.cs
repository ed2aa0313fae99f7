/*
 * Message contract pairing request data with a Verify check on other data.
 */
using NORRIRA.Core;

namespace NORRIRA.Equipment.Caltavel.Messages
{
    public interface IMessage
    {
        Data Request { get; }

        bool Verify(Data data);
    }
}
