/*
 * Names case options: Lower is 0, Upper 1 and Default 2. It is internal and separate from the
 * public Xml Case enum.
 */
namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
    internal enum Case : int
    {
        Lower,
        Upper,
        Default
    }
}
