/*
 * Follows the same pattern for CdmaNeighborSetEcIo. Create builds an element from EcIo values,
 * stores it as the latest and sends it. CreateOutOfContext sends an element without values, but
 * only when the latest element exists and is in context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaNeighborSetEcIo)]
    public abstract class CdmaNeighborSetEcIoComposer : Composer
    {
        protected CdmaNeighborSetEcIo LatestCdmaNeighborSetEcIo { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<EcIo> value)
        {
            LatestCdmaNeighborSetEcIo = new CdmaNeighborSetEcIo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaNeighborSetEcIo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Send out-of-context event if in-context and another composer is trying to use it as cleanup mechanism
            if (LatestCdmaNeighborSetEcIo != null &&
                LatestCdmaNeighborSetEcIo.InContext)
            {
                // Replacing the latest element means later calls test this out-of-context element
                // instead of the earlier one.
                LatestCdmaNeighborSetEcIo = new CdmaNeighborSetEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaNeighborSetEcIo);
            }
        }
    }
}
