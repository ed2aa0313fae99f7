/*
 * Run takes an integer and returns at once without using it.
 */
namespace NORRIRA.MosCalculator.Common
{
    class NoOpHelper
    {
        public static void Run(int value)
        {
        }
    }
}
