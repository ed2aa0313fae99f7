/*
 * Evaluator class the broker creates for NeighborChannels; it adds no behaviour.
 */
namespace NORRIRA.Refinement.Simple
{
    public class NeighborChannels : Evaluator
    {
        public NeighborChannels()
        {
        }
    }
}
