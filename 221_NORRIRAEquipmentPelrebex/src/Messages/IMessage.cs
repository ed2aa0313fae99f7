/*
 * Declares a message as a pair of request and response data.
 */
namespace NORRIRA.Equipment.Pelrebex.Messages
{
    using global::NORRIRA.Core;

    public interface IMessage
    {
        Data Request { get; }

        Data Response { get; }
    }
}
