/*
 * Base class for composers of the multiuser total bad-packet rate, which carries one percentage
 * rather than a list. Create builds an element from a timestamp, this composer's provider identity
 * and the value, stores it as the latest and sends it. CreateOutOfContext sends a value-less
 * element only while a latest element exists and reports InContext, so calling it before any
 * Create sends nothing. Both methods replace the stored element before sending it.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoForwardLinkBadPacketRateMultiuserTotal)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated.")]
    public abstract class EvdoForwardLinkBadPacketRateMultiuserTotalComposer : Composer
    {
        /// <summary>
        /// Null until the first Create, since CreateOutOfContext does nothing while it is null.
        /// </summary>
        private EvdoForwardLinkBadPacketRateMultiuserTotal latest;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestEvdoForwardLinkBadPacketRateMultiuserTotal
                = new EvdoForwardLinkBadPacketRateMultiuserTotal(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoForwardLinkBadPacketRateMultiuserTotal);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null check comes first, so InContext is never read on a missing element.
            if ((this.LatestEvdoForwardLinkBadPacketRateMultiuserTotal != null) && this.LatestEvdoForwardLinkBadPacketRateMultiuserTotal.InContext)
            {
                this.LatestEvdoForwardLinkBadPacketRateMultiuserTotal
                    = new EvdoForwardLinkBadPacketRateMultiuserTotal(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoForwardLinkBadPacketRateMultiuserTotal);
            }
        }

        protected EvdoForwardLinkBadPacketRateMultiuserTotal LatestEvdoForwardLinkBadPacketRateMultiuserTotal
        {
            get { return this.latest; }
            // Private setter: subclasses can read the latest element, but only Create and
            // CreateOutOfContext replace it.
            private set { this.latest = value; }
        }
    }
}
