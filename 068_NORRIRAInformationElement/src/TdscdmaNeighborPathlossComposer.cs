/*
 * Abstract base for composers of TdscdmaNeighborPathloss elements that stores both the last
 * element built and the raw list last passed to Create. CreateIfChanged first checks the latest
 * element's context and value, then the stored list, before Create sends a new element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NeighborPathloss)]
    public abstract class TdscdmaNeighborPathlossComposer : Composer
    {
		private TdscdmaNeighborPathloss latestNeighborPathloss;
        private IEnumerable<int> latestValue;

        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // The input list itself is kept, and CreateOutOfContext leaves it unchanged.
            LatestValue = value;
            LatestNeighborPathloss = new TdscdmaNeighborPathloss(utcTime, ProviderInstanceIdentity, value);
			Send(LatestNeighborPathloss);
	    }

	    protected void CreateOutOfContext(UtcTime utcTime)
	    {
	        if (LatestNeighborPathloss != null && LatestNeighborPathloss.InContext)
	        {
	            LatestNeighborPathloss = new TdscdmaNeighborPathloss(utcTime, ProviderInstanceIdentity);
	            Send(LatestNeighborPathloss);
	        }
	    }

	    protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int> value)
	    {
	        // An in-context latest element with an equal list means nothing changed.
	        if (LatestNeighborPathloss != null && LatestNeighborPathloss.InContext && ListComparer.CompareEnumerables(LatestNeighborPathloss.Value, value) == 0)
	        {
                return;
	        }

	        // Reached when the latest element is out of context or differs from the new list. If
	        // it is out of context and the list equals the one last given to Create, nothing is
	        // sent, so after CreateOutOfContext that same list stays suppressed until it changes.
	        if (LatestNeighborPathloss == null || ListComparer.CompareEnumerables(LatestValue, value) != 0)
	        {
	            Create(utcTime, value);
	        }
	    }

        protected TdscdmaNeighborPathloss LatestNeighborPathloss
        {
            get => latestNeighborPathloss;

            private set => latestNeighborPathloss = value;
        }

        protected IEnumerable<int> LatestValue
        {
            get => latestValue;

            private set => latestValue = value;
        }
    }
}
