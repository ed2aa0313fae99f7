/*
 * Builds and publishes neighbour RSRP elements from EpsRsrp sequences for a subclass. Create
 * stamps the list with the time and ProviderInstanceIdentity, stores the result as latest and
 * sends it. CreateOutOfContext sends a valueless element only when the latest element is non-null
 * and in context, so it is a no-op before the first Create.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.InformationElement {
    [ComposesInformationElement(InformationElementIdentity.IntersystemEpsNeighborCellRsrp), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Major part generated code is included in this compilation unit (passing the threshold) so we will turn off the code analysis for this file.")]
    public abstract class IntersystemEpsNeighborCellRsrpComposer : Composer {
        private IntersystemEpsNeighborCellRsrp intersystemEpsNeighborCellRsrp;

        /// <summary>
        /// Assigning before Send means the property already holds the published element while Send
        /// runs and afterwards.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<EpsRsrp> value) {
            LatestIntersystemEpsNeighborCellRsrp = new IntersystemEpsNeighborCellRsrp(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemEpsNeighborCellRsrp);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestIntersystemEpsNeighborCellRsrp)) {
                LatestIntersystemEpsNeighborCellRsrp = new IntersystemEpsNeighborCellRsrp(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemEpsNeighborCellRsrp);
            }
        }

        protected IntersystemEpsNeighborCellRsrp LatestIntersystemEpsNeighborCellRsrp {
            get {
                return intersystemEpsNeighborCellRsrp;
            }
            private set {
                intersystemEpsNeighborCellRsrp = value;
            }
        }
    }
}
