/*
 * Base class for composers of the current good-packet count element. Create takes a timestamp and
 * any sequence of counts, builds the element with this composer's provider identity, keeps it as
 * the latest and sends it. CreateOutOfContext sends a value-less element only when the latest one
 * exists and is in context, so it does nothing before the first Create. The latest element is the
 * state the two methods share.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoForwardLinkGoodPacketCountCurrent)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated.")]
    public abstract class EvdoForwardLinkGoodPacketCountCurrentComposer : Composer
    {
        private EvdoForwardLinkGoodPacketCountCurrent latest;

        /// <summary>
        /// The counts reach the element constructor as an IEnumerable&lt;int&gt;, while the element
        /// exposes them as a ReadOnlyCollection&lt;int&gt;.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            this.LatestEvdoForwardLinkGoodPacketCountCurrent
                = new EvdoForwardLinkGoodPacketCountCurrent(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoForwardLinkGoodPacketCountCurrent);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips sending when nothing has been created yet or when the latest element is not in
            // context.
            if ((this.LatestEvdoForwardLinkGoodPacketCountCurrent != null) && this.LatestEvdoForwardLinkGoodPacketCountCurrent.InContext)
            {
                this.LatestEvdoForwardLinkGoodPacketCountCurrent
                    = new EvdoForwardLinkGoodPacketCountCurrent(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoForwardLinkGoodPacketCountCurrent);
            }
        }

        protected EvdoForwardLinkGoodPacketCountCurrent LatestEvdoForwardLinkGoodPacketCountCurrent
        {
            get { return this.latest; }
            // Only this class's methods assign the latest element; subclasses just read it.
            private set { this.latest = value; }
        }
    }
}
