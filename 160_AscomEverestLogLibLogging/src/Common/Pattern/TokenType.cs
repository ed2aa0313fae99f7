/*
 * Names token kinds in declaration order, so Text is 0 and Data is 6.
 */
namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
    internal enum TokenType : int
    {
        Text,
        Separator,
        ContextProperty,
        EventProperty,
        Event,
        Message,
        Data
    }
}
