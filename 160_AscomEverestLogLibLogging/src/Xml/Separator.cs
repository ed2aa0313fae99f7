/*
 * Lists three public separator choices: Hyphen is 0, None 1 and Underscore 2.
 */
namespace Ascom.Everest.LogLib.Logging.Xml
{
    public enum Separator
    {
        Hyphen,
        None,
        Underscore
    }
}
