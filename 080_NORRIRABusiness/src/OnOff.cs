/*
 * Two-state switch; Off is zero, so an unset value reads Off.
 */
namespace NORRIRA.Business
{
    public enum OnOff
    {
        Off = 0,
        On = 1
    }
}
