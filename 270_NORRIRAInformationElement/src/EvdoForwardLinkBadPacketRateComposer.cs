/*
 * Base class for composers of the bad-packet-rate element. A subclass calls Create with a
 * timestamp and a list of percentages; the method builds an element tagged with this composer's
 * provider identity, records it as the latest and then sends it. CreateOutOfContext builds a
 * value-less element only when a latest element exists and is in context, so it has no effect
 * until Create has run. The latest element is the only state, and only these two methods write it.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoForwardLinkBadPacketRate)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated.")]
    public abstract class EvdoForwardLinkBadPacketRateComposer : Composer
    {
        /// <summary>
        /// Backing field for LatestEvdoForwardLinkBadPacketRate; null until the first Create.
        /// </summary>
        private EvdoForwardLinkBadPacketRate latest;

        protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.LatestEvdoForwardLinkBadPacketRate
                = new EvdoForwardLinkBadPacketRate(utcTime, this.ProviderInstanceIdentity, value);
            // Sent after the assignment, so the property already holds this element while Send
            // runs.
            this.Send(this.LatestEvdoForwardLinkBadPacketRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null check comes first, so InContext is never read on a missing element.
            if ((this.LatestEvdoForwardLinkBadPacketRate != null) && this.LatestEvdoForwardLinkBadPacketRate.InContext)
            {
                this.LatestEvdoForwardLinkBadPacketRate
                    = new EvdoForwardLinkBadPacketRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoForwardLinkBadPacketRate);
            }
        }

        protected EvdoForwardLinkBadPacketRate LatestEvdoForwardLinkBadPacketRate
        {
            get { return this.latest; }
            private set { this.latest = value; }
        }
    }
}
