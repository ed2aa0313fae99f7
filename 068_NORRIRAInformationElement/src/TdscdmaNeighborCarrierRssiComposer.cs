/*
 * Abstract base for composers that emit TdscdmaNeighborCarrierRssi elements built from
 * ReceivedSignalStrength sequences. Subclasses call Create, CreateIfChanged or CreateOutOfContext;
 * each sending path builds an element, stores it as the latest and passes it to Send. The stored
 * latest element is the only state, and it decides whether CreateIfChanged and CreateOutOfContext
 * send anything.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NeighboringTdscdmaCarrierRssi)]
    public abstract class TdscdmaNeighborCarrierRssiComposer : Composer
    {
		private TdscdmaNeighborCarrierRssi latestTdscdmaNeighborCarrierRssi;

        protected TdscdmaNeighborCarrierRssiComposer()
        {
        }

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            // The latest element is replaced before Send, so later change checks compare against
            // what was last sent.
            LatestTdscdmaNeighborCarrierRssi = new TdscdmaNeighborCarrierRssi(utcTime, ProviderInstanceIdentity, value);

		    Send(LatestTdscdmaNeighborCarrierRssi);
	    }

	    protected void CreateOutOfContext(UtcTime utcTime)
	    {
	        // Nothing is sent before the first Create, and only the first call after an in-context
	        // element sends one; repeated calls do nothing.
	        if (LatestTdscdmaNeighborCarrierRssi != null)
	        {
	            if (LatestTdscdmaNeighborCarrierRssi.InContext)
	            {
	                LatestTdscdmaNeighborCarrierRssi = new TdscdmaNeighborCarrierRssi(utcTime, ProviderInstanceIdentity);

	                Send(LatestTdscdmaNeighborCarrierRssi);
	            }
	        }
	    }

	    protected void CreateIfChanged(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
	    {
	        // An equal sequence following an in-context element is dropped; everything else,
	        // including the first value ever, is sent.
	        if (LatestTdscdmaNeighborCarrierRssi == null || !LatestTdscdmaNeighborCarrierRssi.InContext || ListComparer.CompareEnumerables(LatestTdscdmaNeighborCarrierRssi.Value, value) != 0)
	        {
	            Create(utcTime, value);
	        }
	    }

	    protected TdscdmaNeighborCarrierRssi LatestTdscdmaNeighborCarrierRssi
	    {
		    get => latestTdscdmaNeighborCarrierRssi;

		    private set => latestTdscdmaNeighborCarrierRssi = value;
	    }
    }
}
