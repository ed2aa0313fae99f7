/*
 * Abstract base for composers of TdscdmaNeighborCpi elements that keeps the last element built and
 * sends new ones through Send. Create always sends. CreateIfChanged sends only when there is no
 * latest element, the latest element is out of context, or its integer list differs from the new
 * one. CreateOutOfContext sends one out-of-context element after an in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NeighborCpi)]
    public abstract class TdscdmaNeighborCpiComposer : Composer
    {
		private TdscdmaNeighborCpi latestTdscdmaNeighborCpi;

		protected TdscdmaNeighborCpiComposer()
        {
        }

        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // The latest element is replaced before Send, so later comparisons use the element
            // just sent.
            LatestTdscdmaNeighborCpi = new TdscdmaNeighborCpi(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaNeighborCpi);
        }

	    protected void CreateOutOfContext(UtcTime utcTime)
	    {
	        // No element is sent before anything has been created, and an out-of-context latest
	        // element makes this call a no-op.
	        if (LatestTdscdmaNeighborCpi != null)
	        {
	            if (LatestTdscdmaNeighborCpi.InContext)
	            {
	                LatestTdscdmaNeighborCpi = new TdscdmaNeighborCpi(utcTime, ProviderInstanceIdentity);

	                Send(LatestTdscdmaNeighborCpi);
	            }
	        }
	    }

	    protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int> value)
	    {
	        if (LatestTdscdmaNeighborCpi == null || !LatestTdscdmaNeighborCpi.InContext || ListComparer.CompareEnumerables(LatestTdscdmaNeighborCpi.Value, value) != 0)
	        {
	            Create(utcTime, value);
	        }
	    }

        protected TdscdmaNeighborCpi LatestTdscdmaNeighborCpi
        {
            get => latestTdscdmaNeighborCpi;

            private set => latestTdscdmaNeighborCpi = value;
        }
    }
}
