/*
 * Abstract base for composers of TdscdmaNeighborPccpchRscp elements built from
 * ReceivedSignalCodePower sequences. Create builds and sends an element and stores it as the
 * latest. CreateOutOfContext uses that stored element to send one out-of-context element after an
 * in-context one, and subclasses can read it through LatestTdscdmaNeighborPccpchRscp.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NeighboringTdscdmaPccpchRscp)]
    public abstract class TdscdmaNeighborPccpchRscpComposer : Composer
    {
		private TdscdmaNeighborPccpchRscp latestTdscdmaNeighborPccpchRscp;

		protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            // The latest element is replaced before Send, so CreateOutOfContext sees the element
            // just sent.
            LatestTdscdmaNeighborPccpchRscp = new TdscdmaNeighborPccpchRscp(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaNeighborPccpchRscp);
        }

	    protected void CreateOutOfContext(UtcTime utcTime)
	    {
	        // Nothing is sent before the first Create, and an out-of-context latest element makes
	        // the call a no-op.
	        if (LatestTdscdmaNeighborPccpchRscp != null)
	        {
	            if (LatestTdscdmaNeighborPccpchRscp.InContext)
	            {
	                LatestTdscdmaNeighborPccpchRscp = new TdscdmaNeighborPccpchRscp(utcTime, ProviderInstanceIdentity);

	                Send(LatestTdscdmaNeighborPccpchRscp);
	            }
	        }
	    }

        protected TdscdmaNeighborPccpchRscp LatestTdscdmaNeighborPccpchRscp
        {
            get => latestTdscdmaNeighborPccpchRscp;

            private set => latestTdscdmaNeighborPccpchRscp = value;
        }

        protected TdscdmaNeighborPccpchRscpComposer()
        {
        }
    }
}
