/*
 * Lists four public case styles. This enum is distinct from the internal Pattern Case enum.
 */
namespace Ascom.Everest.LogLib.Logging.Xml
{
    public enum Case
    {
        Lower,
        Upper,
        HeadsDownCamel,
        HeadsUpCamel
    }
}
