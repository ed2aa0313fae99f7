/*
 * Sends TD-SCDMA neighbour Ec/No elements for derived composers and keeps the most recent one in
 * LatestIntersystemTdscdmaNeighborEcNo, which gates out-of-context sends.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.IntersystemTdscdmaNeighborEcNo)]
    public abstract class IntersystemTdscdmaNeighborEcNoComposer : Composer
    {
        /// <summary>
        /// Sends on every call with no comparison against the previous element, so equal values are
        /// sent again.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<NORRIRA.Business.EcNo> value)
        {
            LatestIntersystemTdscdmaNeighborEcNo = new IntersystemTdscdmaNeighborEcNo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemTdscdmaNeighborEcNo);
        }

        /// <summary>
        /// Creates an information element that is marked as out of context.
        /// Only this composer or derived classes can create out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when the last element exists and is in context, so a second call in a
            // row, or a call before anything was sent, produces no output.
            if (LatestIntersystemTdscdmaNeighborEcNo != null && LatestIntersystemTdscdmaNeighborEcNo.InContext)
            {
                LatestIntersystemTdscdmaNeighborEcNo = new IntersystemTdscdmaNeighborEcNo(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemTdscdmaNeighborEcNo);
            }
        }

        protected IntersystemTdscdmaNeighborEcNo LatestIntersystemTdscdmaNeighborEcNo { get; private set; }
    }
}
