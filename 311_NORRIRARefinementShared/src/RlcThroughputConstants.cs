/*
 * Holds the nominal RLC blocks per second and the bits-per-block table that the downlink percent
 * composer uses to build its throughput ceiling.
 */
namespace NORRIRA.Refinement.Shared
{
    internal class RlcThroughputConstants
    {
        internal static double MAX_RLC_BLOCKS_PER_SECOND = 50;
        internal static int[] NumberOfBitsPerBlock = new int[] { 184, 264, 312, 424, 176, 224, 296, 352, 448, 592, 896, 1088, 1184, 896, 1184 };

        private RlcThroughputConstants()
        {
        }
    }
}
