/*
 * Builds and sends per-codeword PDSCH physical throughput elements for a derived composer. Create
 * wraps a timestamped map of codeword key to Throughput, stores it as the latest element and sends
 * it. CreateOutOfContext sends a valueless element only when a latest element exists and is
 * InContext. The private LatestEpsPdschPhysicalThroughputPerCodeword property holds the state that
 * the two methods share.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsPdschPhysicalThroughputPerCodeword)]
    public abstract class EpsPdschPhysicalThroughputPerCodewordComposer : Composer
    {
        private EpsPdschPhysicalThroughputPerCodeword latestEpsPdschPhysicalThroughputPerCodeword;

        protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, Throughput> value)
        {
            LatestEpsPdschPhysicalThroughputPerCodeword = new EpsPdschPhysicalThroughputPerCodeword(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschPhysicalThroughputPerCodeword);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test covers calls made before any Create, so nothing is sent in that case.
            if ((LatestEpsPdschPhysicalThroughputPerCodeword != null) && LatestEpsPdschPhysicalThroughputPerCodeword.InContext)
            {
                // The two-argument constructor carries no throughput map; the element replaces the
                // stored one before it is sent.
                LatestEpsPdschPhysicalThroughputPerCodeword = new EpsPdschPhysicalThroughputPerCodeword(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschPhysicalThroughputPerCodeword);
            }
        }

        protected EpsPdschPhysicalThroughputPerCodeword LatestEpsPdschPhysicalThroughputPerCodeword
        {
            get { return latestEpsPdschPhysicalThroughputPerCodeword; }
            private set { latestEpsPdschPhysicalThroughputPerCodeword = value; }
        }
    }
}
