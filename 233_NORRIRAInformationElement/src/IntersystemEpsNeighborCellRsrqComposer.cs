/*
 * Builds and publishes neighbour RSRQ elements from EpsRsrq sequences. Create wraps the values
 * with a timestamp and ProviderInstanceIdentity, keeps the element as latest, then sends it.
 * CreateOutOfContext emits a valueless element only while the latest one passes
 * IsNotNullAndInContext, so calling it before any Create sends nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.InformationElement {
    [ComposesInformationElement(InformationElementIdentity.IntersystemEpsNeighborCellRsrq), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Major part generated code is included in this compilation unit (passing the threshold) so we will turn off the code analysis for this file.")]
    public abstract class IntersystemEpsNeighborCellRsrqComposer : Composer {
        /// <summary>
        /// Latest element sent by this composer; it is null until the first Create and writable
        /// only through the private setter used by the two create methods.
        /// </summary>
        private IntersystemEpsNeighborCellRsrq intersystemEpsNeighborCellRsrq;

        protected void Create(UtcTime utcTime, IEnumerable<EpsRsrq> value) {
            LatestIntersystemEpsNeighborCellRsrq = new IntersystemEpsNeighborCellRsrq(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemEpsNeighborCellRsrq);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestIntersystemEpsNeighborCellRsrq)) {
                LatestIntersystemEpsNeighborCellRsrq = new IntersystemEpsNeighborCellRsrq(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemEpsNeighborCellRsrq);
            }
        }

        protected IntersystemEpsNeighborCellRsrq LatestIntersystemEpsNeighborCellRsrq {
            get {
                return intersystemEpsNeighborCellRsrq;
            }
            private set {
                intersystemEpsNeighborCellRsrq = value;
            }
        }
    }
}
