/*
 * Base class for composers of the total good-packet count element. Create takes a timestamp and a
 * sequence of counts, builds an element tagged with the provider identity, records it as the
 * latest and sends it. CreateOutOfContext acts only when a latest element exists and is in
 * context; it then replaces that element with a value-less one and sends it. Until Create has run,
 * CreateOutOfContext sends nothing.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoForwardLinkGoodPacketCountTotal)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated.")]
    public abstract class EvdoForwardLinkGoodPacketCountTotalComposer : Composer
    {
        /// <summary>
        /// Null until the first Create.
        /// </summary>
        private EvdoForwardLinkGoodPacketCountTotal latest;

        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            this.LatestEvdoForwardLinkGoodPacketCountTotal
                = new EvdoForwardLinkGoodPacketCountTotal(utcTime, this.ProviderInstanceIdentity, value);
            // Assigned before sending, so the property reflects the element being sent.
            this.Send(this.LatestEvdoForwardLinkGoodPacketCountTotal);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test guards the InContext read on the first call.
            if ((this.LatestEvdoForwardLinkGoodPacketCountTotal != null) && this.LatestEvdoForwardLinkGoodPacketCountTotal.InContext)
            {
                this.LatestEvdoForwardLinkGoodPacketCountTotal
                    = new EvdoForwardLinkGoodPacketCountTotal(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoForwardLinkGoodPacketCountTotal);
            }
        }

        protected EvdoForwardLinkGoodPacketCountTotal LatestEvdoForwardLinkGoodPacketCountTotal
        {
            get { return this.latest; }
            private set { this.latest = value; }
        }
    }
}
