/*
 * Static method taking an integer whose empty body makes every call have no effect.
 */
namespace NORRIRA.Refinement.Garterio
{
    internal class NoOpHelper
    {
        public static void DoNothing(int value)
        {
        }
    }
}
