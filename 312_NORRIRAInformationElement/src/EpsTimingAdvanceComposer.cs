/*
 * Publishes timing-advance elements for derived sources and keeps the last one sent in
 * LatestEpsTimingAdvance. Create sends every value it receives, even one equal to the last.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)57409u)]
    public abstract class EpsTimingAdvanceComposer : Composer
    {
        protected EpsTimingAdvance LatestEpsTimingAdvance { get; private set; }

        protected void Create(UtcTime utcTime, int value)
        {
            LatestEpsTimingAdvance = new EpsTimingAdvance(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsTimingAdvance);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Marks out of context only once, after an in-context value.
            if (LatestEpsTimingAdvance != null && LatestEpsTimingAdvance.InContext)
            {
                LatestEpsTimingAdvance = new EpsTimingAdvance(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsTimingAdvance);
            }
        }
    }
}
