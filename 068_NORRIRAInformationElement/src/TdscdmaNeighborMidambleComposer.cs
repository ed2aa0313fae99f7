/*
 * Builds and sends TD-SCDMA neighbor midamble elements for a subclass. Create always sends the
 * given values. CreateOutOfContext sends a valueless element only when the last one sent passes
 * IsNotNullAndInContext. Both methods record what they send in LatestTdscdmaNeighborMidamble.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.UmtsTddNeighborMidamble)]
    public abstract class TdscdmaNeighborMidambleComposer : Composer
    {
        private TdscdmaNeighborMidamble _latestTdscdmaNeighborMidamble;

        /// <summary>
        /// No change check is made here: every call builds and sends a new element, even if the
        /// values repeat.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            LatestTdscdmaNeighborMidamble = new TdscdmaNeighborMidamble(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaNeighborMidamble);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With nothing sent yet, or the last element already out of context, this method sends
            // nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaNeighborMidamble))
            {
                LatestTdscdmaNeighborMidamble = new TdscdmaNeighborMidamble(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaNeighborMidamble);
            }
        }

        /// <summary>
        /// Subclasses can read the last element sent, but only Create and CreateOutOfContext
        /// replace it.
        /// </summary>
        protected TdscdmaNeighborMidamble LatestTdscdmaNeighborMidamble
        {
            get { return _latestTdscdmaNeighborMidamble; }
            private set { _latestTdscdmaNeighborMidamble = value; }
        }
    }
}
