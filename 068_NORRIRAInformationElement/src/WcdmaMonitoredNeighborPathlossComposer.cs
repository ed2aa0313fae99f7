/*
 * Builds pathloss elements from byte sequences, sends them, and keeps the last one. That kept
 * element limits out-of-context sends to one after each in-context element.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborPathloss)]
	public abstract class WcdmaMonitoredNeighborPathlossComposer : Composer
	{
        /// <summary>
        /// Every call sends a new element and makes it the latest.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            LatestWcdmaMonitoredNeighborPathloss = new WcdmaMonitoredNeighborPathloss(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaMonitoredNeighborPathloss);
        }

        /// <summary>
        /// Nothing is sent unless the latest element exists and is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborPathloss))
            {
                LatestWcdmaMonitoredNeighborPathloss = new WcdmaMonitoredNeighborPathloss(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborPathloss);
            }
        }

		/// <summary>
		/// Null before the first send. Only this composer sets it.
		/// </summary>
		protected WcdmaMonitoredNeighborPathloss LatestWcdmaMonitoredNeighborPathloss { get; private set; }
	}
}
