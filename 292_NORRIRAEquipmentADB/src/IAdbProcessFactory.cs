/*
 * Creates IAdbProcess instances, so callers get processes without constructing them directly.
 */
namespace NORRIRA.Equipment.ADB
{
    public interface IAdbProcessFactory
    {
        IAdbProcess CreateAdbProcess();
    }
}
