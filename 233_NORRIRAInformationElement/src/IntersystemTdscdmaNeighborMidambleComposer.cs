/*
 * Builds and publishes neighbour midamble elements from integer sequences. Create timestamps the
 * values with ProviderInstanceIdentity, stores the element as latest and sends it.
 * CreateOutOfContext sends a valueless element only when the latest one is non-null and in
 * context, so it has no effect before the first Create. Because the latest element is set before
 * Send, code reading it afterwards sees what was published.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;

namespace NORRIRA.InformationElement {
    [ComposesInformationElement(InformationElementIdentity.IntersystemTdscdmaNeighborMidamble), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Major part generated code is included in this compilation unit (passing the threshold) so we will turn off the code analysis for this file.")]
    public abstract class IntersystemTdscdmaNeighborMidambleComposer : Composer {
        private IntersystemTdscdmaNeighborMidamble intersystemTdscdmaNeighborMidamble;

        protected void Create(UtcTime utcTime, IEnumerable<int> value) {
            LatestIntersystemTdscdmaNeighborMidamble = new IntersystemTdscdmaNeighborMidamble(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemTdscdmaNeighborMidamble);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            // The guard reads the element stored by the previous call, so the check applies to
            // what was last sent, not to the new element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestIntersystemTdscdmaNeighborMidamble)) {
                LatestIntersystemTdscdmaNeighborMidamble = new IntersystemTdscdmaNeighborMidamble(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemTdscdmaNeighborMidamble);
            }
        }

        protected IntersystemTdscdmaNeighborMidamble LatestIntersystemTdscdmaNeighborMidamble {
            get {
                return intersystemTdscdmaNeighborMidamble;
            }
            private set {
                intersystemTdscdmaNeighborMidamble = value;
            }
        }
    }
}
