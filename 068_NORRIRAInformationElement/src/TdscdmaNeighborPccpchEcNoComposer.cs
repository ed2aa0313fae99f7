/*
 * Abstract base for composers of TdscdmaNeighborPccpchEcNo elements built from EcIo sequences,
 * keeping the last element built. Create always sends one. CreateIfChanged sends when there is no
 * latest element, it is out of context, or ListComparer finds the sequences differ.
 * CreateOutOfContext sends an out-of-context element once after an in-context one.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NeighboringTdscdmaPccpchEcNo)]
    public abstract class TdscdmaNeighborPccpchEcNoComposer : Composer
    {
		private TdscdmaNeighborPccpchEcNo latestTdscdmaNeighborPccpchEcNo;

		protected TdscdmaNeighborPccpchEcNoComposer()
        {
		}

		protected void Create(UtcTime utcTime, IEnumerable<EcIo> value)
        {
            // The latest element is set before Send, so the next CreateIfChanged compares against
            // this element.
            LatestTdscdmaNeighborPccpchEcNo = new TdscdmaNeighborPccpchEcNo(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaNeighborPccpchEcNo);
        }

	    protected void CreateOutOfContext(UtcTime utcTime)
	    {
	        // Calls after the first send nothing, because the element just stored is out of
	        // context.
	        if (LatestTdscdmaNeighborPccpchEcNo != null && LatestTdscdmaNeighborPccpchEcNo.InContext)
	        {
	            LatestTdscdmaNeighborPccpchEcNo = new TdscdmaNeighborPccpchEcNo(utcTime, ProviderInstanceIdentity);

	            Send(LatestTdscdmaNeighborPccpchEcNo);
	        }
	    }

	    protected void CreateIfChanged(UtcTime utcTime, IEnumerable<EcIo> value)
	    {
	        if (LatestTdscdmaNeighborPccpchEcNo == null || (!LatestTdscdmaNeighborPccpchEcNo.InContext || ListComparer.CompareEnumerables(LatestTdscdmaNeighborPccpchEcNo.Value, value) != 0))
	        {
	            Create(utcTime, value);
	        }
	    }

        protected TdscdmaNeighborPccpchEcNo LatestTdscdmaNeighborPccpchEcNo
        {
            get => latestTdscdmaNeighborPccpchEcNo;

            private set => latestTdscdmaNeighborPccpchEcNo = value;
        }
    }
}
