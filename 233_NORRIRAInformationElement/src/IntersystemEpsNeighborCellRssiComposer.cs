/*
 * Builds and publishes neighbour RSSI elements from ReceivedSignalStrength sequences for a
 * subclass. Create builds an element from the timestamp, ProviderInstanceIdentity and values,
 * records it as latest and sends it. CreateOutOfContext sends a valueless element only while the
 * latest one is non-null and in context, so before any Create nothing goes out. The latest element
 * is assigned before Send, so subclasses see the element being published.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.InformationElement {
    [ComposesInformationElement(InformationElementIdentity.IntersystemEpsNeighborCellRssi), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Major part generated code is included in this compilation unit (passing the threshold) so we will turn off the code analysis for this file.")]
    public abstract class IntersystemEpsNeighborCellRssiComposer : Composer {
        /// <summary>
        /// Null until the first create call; replaced only through the private setter.
        /// </summary>
        private IntersystemEpsNeighborCellRssi intersystemEpsNeighborCellRssi;

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value) {
            LatestIntersystemEpsNeighborCellRssi = new IntersystemEpsNeighborCellRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemEpsNeighborCellRssi);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestIntersystemEpsNeighborCellRssi)) {
                LatestIntersystemEpsNeighborCellRssi = new IntersystemEpsNeighborCellRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemEpsNeighborCellRssi);
            }
        }

        protected IntersystemEpsNeighborCellRssi LatestIntersystemEpsNeighborCellRssi {
            get {
                return intersystemEpsNeighborCellRssi;
            }
            private set {
                intersystemEpsNeighborCellRssi = value;
            }
        }
    }
}
