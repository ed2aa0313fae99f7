/*
 * Base class for composers of the good-packet rate element, a list of percentages. Create builds
 * the element from a timestamp, this composer's provider identity and the list, stores it as the
 * latest and sends it. CreateOutOfContext sends a value-less element only when a latest element
 * exists and reports InContext, so before the first Create it does nothing. The latest element is
 * the only state the two methods share.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoForwardLinkGoodPacketRate)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated.")]
    public abstract class EvdoForwardLinkGoodPacketRateComposer : Composer
    {
        /// <summary>
        /// Null until the first Create.
        /// </summary>
        private EvdoForwardLinkGoodPacketRate latest;

        protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.LatestEvdoForwardLinkGoodPacketRate
                = new EvdoForwardLinkGoodPacketRate(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoForwardLinkGoodPacketRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both tests must pass, and the null check runs first so InContext is never read on
            // null.
            if ((this.LatestEvdoForwardLinkGoodPacketRate != null) && this.LatestEvdoForwardLinkGoodPacketRate.InContext)
            {
                this.LatestEvdoForwardLinkGoodPacketRate
                    = new EvdoForwardLinkGoodPacketRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoForwardLinkGoodPacketRate);
            }
        }

        protected EvdoForwardLinkGoodPacketRate LatestEvdoForwardLinkGoodPacketRate
        {
            get { return this.latest; }
            // Private, so subclasses can read the latest element but cannot replace it.
            private set { this.latest = value; }
        }
    }
}
