/*
 * Builds and publishes neighbour cell identity elements for a subclass. Create wraps a timestamped
 * list of identities, records it as the latest element and sends it. CreateOutOfContext sends a
 * valueless element, but only while the latest one is non-null and in context, so before the first
 * Create it does nothing. The latest element is stored before Send, so subclasses reading it
 * afterwards see what was just published.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement {
    [ComposesInformationElement(InformationElementIdentity.IntersystemEpsNeighborCellIdentity), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Major part generated code is included in this compilation unit (passing the threshold) so we will turn off the code analysis for this file.")]
    public abstract class IntersystemEpsNeighborCellIdentityComposer : Composer {
        /// <summary>
        /// Backing field; only the two create methods replace it, through the private setter.
        /// </summary>
        private IntersystemEpsNeighborCellIdentity intersystemEpsNeighborCellIdentity;

        protected void Create(UtcTime utcTime, IEnumerable<int> value) {
            LatestIntersystemEpsNeighborCellIdentity = new IntersystemEpsNeighborCellIdentity(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemEpsNeighborCellIdentity);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestIntersystemEpsNeighborCellIdentity)) {
                LatestIntersystemEpsNeighborCellIdentity = new IntersystemEpsNeighborCellIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemEpsNeighborCellIdentity);
            }
        }

        protected IntersystemEpsNeighborCellIdentity LatestIntersystemEpsNeighborCellIdentity {
            get {
                return intersystemEpsNeighborCellIdentity;
            }
            private set {
                intersystemEpsNeighborCellIdentity = value;
            }
        }
    }
}
