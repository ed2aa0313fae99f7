/*
 * Builds CdmaNeighborSetEc elements from Ec values and sends them. It keeps the latest element so
 * a derived composer can later close it with an out-of-context element. Create and
 * CreateOutOfContext both replace that latest element before sending it.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaNeighborSetEc)]
    public abstract class CdmaNeighborSetEcComposer : Composer
    {
        /// <summary>
        /// Only this class sets this value. CreateOutOfContext reads it to decide whether an
        /// out-of-context element is due.
        /// </summary>
        protected CdmaNeighborSetEc LatestCdmaNeighborSetEc { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<Ec> value)
        {
            LatestCdmaNeighborSetEc = new CdmaNeighborSetEc(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaNeighborSetEc);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Send out-of-context event if in-context and another composer is trying to use it as cleanup mechanism
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaNeighborSetEc))
            {
                LatestCdmaNeighborSetEc = new CdmaNeighborSetEc(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaNeighborSetEc);
            }
        }
    }
}
