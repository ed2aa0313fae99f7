/*
 * Sends CdmaNeighborSetPilotPn elements only when the pilot list changes. CreateIfChanged compares
 * the new values with the latest in-context element and calls the private Create.
 * CreateOutOfContext closes the latest element when it is in context.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaNeighborSetPilotPn)]
    public abstract class CdmaNeighborSetPilotPnComposer : Composer
    {
        protected CdmaNeighborSetPilotPn LatestCdmaNeighborSetPilotPn { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Send out-of-context event if in-context and another composer is trying to use it as cleanup mechanism
            if (LatestCdmaNeighborSetPilotPn != null &&
                LatestCdmaNeighborSetPilotPn.InContext)
            {
                LatestCdmaNeighborSetPilotPn = new CdmaNeighborSetPilotPn(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaNeighborSetPilotPn);
            }
        }

        /// <summary>
        /// If there is no latest element, or it is not in context, any list is sent. Otherwise the
        /// list is sent only when ListComparer.CompareEnumerables reports a difference, so
        /// repeating {12, 300} sends nothing.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaPilotPn> value)
        {
            if (LatestCdmaNeighborSetPilotPn != null &&
                LatestCdmaNeighborSetPilotPn.InContext)
            {
                if(ListComparer.CompareEnumerables(LatestCdmaNeighborSetPilotPn.Value, value) != 0)
                    Create(utcTime, value);
            }
            else
                Create(utcTime, value);
        }

        /// <summary>
        /// This method is private, so elements that carry values are only created through
        /// CreateIfChanged.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<CdmaPilotPn> value)
        {
            LatestCdmaNeighborSetPilotPn = new CdmaNeighborSetPilotPn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaNeighborSetPilotPn);
        }
    }
}
