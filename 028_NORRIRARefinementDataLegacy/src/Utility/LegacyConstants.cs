/*
 * Exposes one shared integer constant, SessionIdentity, whose value is zero.
 */
namespace NORRIRA.Refinement.Data.Legacy.Utility
{
    public static class LegacyConstants
    {
        public const int SessionIdentity = 0x00;
    }
}
