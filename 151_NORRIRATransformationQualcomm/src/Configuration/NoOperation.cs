/*
 * Defines a method that takes an integer and does nothing with it.
 */
namespace NORRIRA.Transformation.Qualcomm.Configuration {
    internal class NoOperation {
        public static void Run(int value) {
        }
    }
}
