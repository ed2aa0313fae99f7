using NORRIRA.DataModel;

namespace NORRIRA.Domain.Decoder
{
    /// <summary>
    /// Turns a decoded Message into the output type chosen by T.
    /// </summary>
    public interface IMessageFormatter<T>
    {
        /// <summary>
        /// Formats a message
        /// </summary>
        T FormatMessage(Message message);
    }
}
