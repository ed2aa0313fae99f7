/*
 * Evaluator class the broker creates for TvpPilotSib; it adds no behaviour.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Simple
{
    public class TvpPilotSib : Evaluator
    {
        public TvpPilotSib()
        {
        }
    }
}
