/*
 * Run only overwrites its by-value parameter, so callers see no effect.
 */
namespace NORRIRA.Decoder.Text.L3Eps
{
    internal class NoOperation
    {
        public static void Run(int value)
        {
            value = 4 + 3;
        }
    }
}
