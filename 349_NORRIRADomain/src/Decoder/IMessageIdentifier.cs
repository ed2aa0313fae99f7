using NORRIRA.DataModel;

namespace NORRIRA.Domain.Decoder
{
    /// <summary>
    /// Defines a message identifier, it provides means for
    /// telling if a specific message can be provided with an
    /// instance of a decoder to decode it
    /// </summary>
    public interface IMessageIdentifier
    {
        /// <summary>
        /// Maps a raw Frame to the Message it carries.
        /// </summary>
        Message IdentifyMessage(Frame frame);
    }
}
