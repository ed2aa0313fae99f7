/*
 * Sends TD-SCDMA neighbour UARFCN elements and skips values equal to the one last sent. Derived
 * composers call CreateIfChanged with new channel lists, or CreateOutOfContext when the lists no
 * longer apply. Both record the element in the private field behind
 * LatestIntersystemTdscdmaNeighborUarfcn before sending.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.IntersystemTdscdmaNeighborUarfcn)]
    public abstract class IntersystemTdscdmaNeighborUarfcnComposer : Composer
    {
        /// <summary>
        /// Backing field for LatestIntersystemTdscdmaNeighborUarfcn; it stays null until the first
        /// element is created.
        /// </summary>
        private IntersystemTdscdmaNeighborUarfcn _intersystemTdscdmaNeighborUarfcn;

        /// <summary>
        /// Creates an information element that is marked as out of context.
        /// Only this composer or derived classes can create out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context previous element leads to a send, so repeated calls after the
            // first produce nothing.
            if (LatestIntersystemTdscdmaNeighborUarfcn != null && LatestIntersystemTdscdmaNeighborUarfcn.InContext)
            {
                LatestIntersystemTdscdmaNeighborUarfcn = new IntersystemTdscdmaNeighborUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemTdscdmaNeighborUarfcn);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<NORRIRA.Business.Uarfcn> value)
        {
            // Returns early only when the previous element is in context and ListComparer reports
            // the lists equal. No previous element, an out-of-context one, or any difference sends
            // a new element. Unlike the cell parameter ID composer, values are not checked for
            // validity.
            if (LatestIntersystemTdscdmaNeighborUarfcn != null &&
                LatestIntersystemTdscdmaNeighborUarfcn.InContext &&
                ListComparer.CompareEnumerables(LatestIntersystemTdscdmaNeighborUarfcn.Value, value) == 0)
                return;
            LatestIntersystemTdscdmaNeighborUarfcn = new IntersystemTdscdmaNeighborUarfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemTdscdmaNeighborUarfcn);
        }

        protected IntersystemTdscdmaNeighborUarfcn LatestIntersystemTdscdmaNeighborUarfcn
        {
            get { return _intersystemTdscdmaNeighborUarfcn; }
            private set { _intersystemTdscdmaNeighborUarfcn = value; }
        }
    }
}
