/*
 * Evaluator class the broker creates for FollowUE; it adds no behaviour.
 */
namespace NORRIRA.Refinement.Simple
{
    public class FollowUE : Evaluator
    {
        public FollowUE()
        {
        }
    }
}
