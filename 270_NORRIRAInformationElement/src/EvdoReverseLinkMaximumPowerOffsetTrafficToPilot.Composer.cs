using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The base of (specialized) EVDO reverse link maximum power offset traffic to pilot composers.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoReverseLinkMaximumPowerOffsetTrafficToPilot)]
    public abstract class EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer : Composer
    {
        private EvdoReverseLinkMaximumPowerOffsetTrafficToPilot latestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot;

        /// <summary>
        /// Creates an in context reverse link maximum power offset traffic to pilot information element and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        /// <param name="value">The value of the generated information element.</param>
        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot = new EvdoReverseLinkMaximumPowerOffsetTrafficToPilot(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot);
        }

        /// <summary>
        /// Creates an out of context reverse link maximum power offset traffic to pilot information element, if the latest one was in context only, and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot != null) && this.LatestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot.InContext)
            {
                this.LatestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot = new EvdoReverseLinkMaximumPowerOffsetTrafficToPilot(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot);
            }
        }

        /// <summary>
        /// Gets or sets the latest reverse link maximum power offset traffic to pilot information element.
        /// </summary>
        /// <value>The latest reverse link maximum power offset traffic to pilot information element.</value>
        protected EvdoReverseLinkMaximumPowerOffsetTrafficToPilot LatestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot
        {
            get
            {
                return this.latestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot;
            }

            private set
            {
                this.latestEvdoReverseLinkMaximumPowerOffsetTrafficToPilot = value;
            }
        }
    }
}
