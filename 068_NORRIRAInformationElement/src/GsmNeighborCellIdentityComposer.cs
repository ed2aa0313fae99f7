/*
 * Base for composers that emit neighbor cell identity elements. It remembers the last element sent
 * so that later calls can skip repeats. CreateIfChanged sends only when there is no earlier
 * element, the earlier one is out of context, or the lists differ. CreateOutOfContext sends a
 * value-less element only when the latest one is in context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
 

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborCellIdentityIdentity)]
    public abstract class GsmNeighborCellIdentityComposer : Composer
    {
        /// <summary>
        /// Composers create information element
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<GsmCellIdentity> value)
        {
            // The latest element is recorded before Send, so the change checks compare against it.
            LatestGsmNeighborCellIdentity = new GsmNeighborCellIdentity(utcTime, base.ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborCellIdentity);
        }

        /// <summary>
        /// Composers create information element
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no earlier element, or one already out of context, nothing is sent.
            if (LatestGsmNeighborCellIdentity != null && LatestGsmNeighborCellIdentity.InContext)
            {
                //Create a new message with out of context
                LatestGsmNeighborCellIdentity = new GsmNeighborCellIdentity(utcTime, base.ProviderInstanceIdentity);
                // The two-argument constructor builds an element without a value list, and that
                // element replaces the latest.
                Send(LatestGsmNeighborCellIdentity);
            }
        }
        
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<GsmCellIdentity> value)
        {
            // Identical lists on an in-context element are compared, and nothing is sent unless
            // the comparer returns nonzero.
            if (LatestGsmNeighborCellIdentity == null || !LatestGsmNeighborCellIdentity.InContext ||
                (ListComparer.CompareEnumerables(LatestGsmNeighborCellIdentity.Value, value) != 0))
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Get latest neighbor cell identity information element
        /// </summary>
        protected GsmNeighborCellIdentity LatestGsmNeighborCellIdentity { get; private set; }
    }
}
