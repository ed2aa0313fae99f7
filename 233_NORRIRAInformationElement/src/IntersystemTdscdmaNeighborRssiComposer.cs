/*
 * Sends TD-SCDMA neighbour RSSI elements for derived composers and keeps the latest in
 * LatestIntersystemTdscdmaNeighborRssi so out-of-context reports are not repeated.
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
    [ComposesInformationElement(InformationElementIdentity.IntersystemTdscdmaNeighborRssi)]
    public abstract class IntersystemTdscdmaNeighborRssiComposer : Composer
    {
        /// <summary>
        /// Every call builds and sends a new element, even when the values equal the previous ones.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<NORRIRA.Business.ReceivedSignalStrength> value)
        {
            LatestIntersystemTdscdmaNeighborRssi = new IntersystemTdscdmaNeighborRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemTdscdmaNeighborRssi);
        }

        /// <summary>
        /// Creates an information element that is marked as out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent unless the last element exists and is in context, so a second call
            // in a row sends nothing.
            if (LatestIntersystemTdscdmaNeighborRssi != null && LatestIntersystemTdscdmaNeighborRssi.InContext)
            {
                LatestIntersystemTdscdmaNeighborRssi = new IntersystemTdscdmaNeighborRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemTdscdmaNeighborRssi);
            }
        }

        protected IntersystemTdscdmaNeighborRssi LatestIntersystemTdscdmaNeighborRssi { get; private set; }
    }
}
