/*
 * Names alignment options, with implicit values from Center as 0 to Default as 3.
 */
namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
    internal enum Alignment : int
    {
        Center,
        Left,
        Right,
        Default
    }
}
