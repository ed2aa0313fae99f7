/*
 * The two trace states: All turns a category on, Off turns it off.
 */
namespace TraceToggle
{
    enum SwitchValue
    {
        Off = 0,
        All = 1
    }
}
