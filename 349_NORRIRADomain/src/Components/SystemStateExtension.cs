/*
 * Tests whether every bit of flags is set in a SystemState, so an empty flags value always returns
 * true.
 */
namespace NORRIRA.Domain.Components
{
    public static class SystemStateExtension
    {
        public static bool IsSet(this SystemState systemState, SystemState flags)
        {
            // Example: state 0110 with flags 0100 gives true, but with flags 0101 gives false
            // because bit 0001 is missing.
            return (systemState & flags) == flags;
        }
    }
}
