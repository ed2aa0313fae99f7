/*
 * Declares sending a text string and exposes an integer channel id.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface IText : IAddition
    {
        bool SendText(string text);

        int ChannelId { get; }
    }
}
