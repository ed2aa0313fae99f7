/*
 * Resolution codes 0 to 6, with None set to 0xff, outside that range.
 */
namespace NORRIRA.Equipment.Caltavel.Enum
{
    internal enum Resolutions
    {
        None = 0xff,
        _15000Hz = 0,
        _30000Hz = 1,
        _60000Hz = 2,
        _120000Hz = 3,
        _1875Hz = 4,
        _3750Hz = 5,
        _7500Hz = 6,
    }
}
