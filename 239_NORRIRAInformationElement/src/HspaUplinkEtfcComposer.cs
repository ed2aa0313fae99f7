/*
 * Builds and publishes four uplink E-TFC element series: usage and retransmission rate, each in a
 * current and an accumulated form. Each value is a dictionary from an integer key to a percentage.
 * Each series has three members. A Create method builds an element from a time, the provider
 * identity and a value, stores it as the latest one and sends it. An OutOfContext method sends a
 * valueless element, but only while the stored latest element is non-null and in context. A Latest
 * property lets subclasses read what was sent last. Subclasses decide when each method is called;
 * the four series share no state.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using System.Collections.Generic;

    /// <summary>
    /// These attributes declare the four identities this composer produces; each identity matches
    /// one Create/OutOfContext pair below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkEtfcRetransmissionRateAccumulated)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkEtfcRetransmissionRateCurrent)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkEtfcUsageAccumulated)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkEtfcUsageCurrent)]
    public abstract class HspaUplinkEtfcComposer : Composer
    {
        /// <summary>
        /// Backing fields for the Latest properties; each stays null until its first Create or
        /// OutOfContext call assigns it.
        /// </summary>
        private HspaUplinkEtfcRetransmissionRateAccumulated retransmissionRateAccumulated;

        private HspaUplinkEtfcRetransmissionRateCurrent retransmissionRateCurrent;

        private HspaUplinkEtfcUsageAccumulated usageAccumulated;

        private HspaUplinkEtfcUsageCurrent usageCurrent;

        /// <summary>
        /// The new element is stored before it is sent, so Latest always refers to the element most
        /// recently handed to Send.
        /// </summary>
        protected void CreateHspaUplinkEtfcUsageCurrent(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            this.LatestHspaUplinkEtfcUsageCurrent = new HspaUplinkEtfcUsageCurrent(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaUplinkEtfcUsageCurrent);
        }

        /// <summary>
        /// Sends at most one out-of-context marker per break. After a Create, the first call here
        /// sends a valueless element and stores it. A second call finds that stored element out of
        /// context and returns without sending. Before any Create, Latest is null and nothing is
        /// sent.
        /// </summary>
        protected void CreateHspaUplinkEtfcUsageCurrentOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkEtfcUsageCurrent))
            {
                this.LatestHspaUplinkEtfcUsageCurrent = new HspaUplinkEtfcUsageCurrent(utcTime, base.ProviderInstanceIdentity);
            }
            else
            {
                return;
            }

            this.Send(this.LatestHspaUplinkEtfcUsageCurrent);
        }

        /// <summary>
        /// The setter is private, so only this class's Create methods can change the stored
        /// element. Subclasses can only read it.
        /// </summary>
        protected HspaUplinkEtfcUsageCurrent LatestHspaUplinkEtfcUsageCurrent
        {
            get
            {
                return usageCurrent;
            }

            private set
            {
                usageCurrent = value;
            }
        }

        /// <summary>
        /// Same flow as the current usage series, for the accumulated usage element.
        /// </summary>
        protected void CreateHspaUplinkEtfcUsageAccumulated(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            this.LatestHspaUplinkEtfcUsageAccumulated = new HspaUplinkEtfcUsageAccumulated(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaUplinkEtfcUsageAccumulated);
        }

        /// <summary>
        /// The else branch returns early, which gives the same effect as the guarded block in the
        /// retransmission methods: nothing is sent unless the last element is non-null and in
        /// context.
        /// </summary>
        protected void CreateHspaUplinkEtfcUsageAccumulatedOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkEtfcUsageAccumulated))
            {
                this.LatestHspaUplinkEtfcUsageAccumulated = new HspaUplinkEtfcUsageAccumulated(utcTime, base.ProviderInstanceIdentity);
            }
            else
            {
                return;
            }

            this.Send(this.LatestHspaUplinkEtfcUsageAccumulated);
        }

        protected HspaUplinkEtfcUsageAccumulated LatestHspaUplinkEtfcUsageAccumulated
        {
            get
            {
                return usageAccumulated;
            }

            private set
            {
                usageAccumulated = value;
            }
        }

        /// <summary>
        /// Publishes current retransmission rates keyed by integer, replacing the stored latest
        /// element.
        /// </summary>
        protected void CreateHspaUplinkEtfcRetransmissionRateCurrent(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            this.LatestHspaUplinkEtfcRetransmissionRateCurrent = new HspaUplinkEtfcRetransmissionRateCurrent(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaUplinkEtfcRetransmissionRateCurrent);
        }

        /// <summary>
        /// Sends one valueless element only when the previous one carried data, so repeated calls
        /// while the data stays unavailable send nothing.
        /// </summary>
        protected void CreateHspaUplinkEtfcRetransmissionRateCurrentOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkEtfcRetransmissionRateCurrent))
            {
                this.LatestHspaUplinkEtfcRetransmissionRateCurrent = new HspaUplinkEtfcRetransmissionRateCurrent(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestHspaUplinkEtfcRetransmissionRateCurrent);
            }
        }

        protected HspaUplinkEtfcRetransmissionRateCurrent LatestHspaUplinkEtfcRetransmissionRateCurrent
        {
            get
            {
                return retransmissionRateCurrent;
            }

            private set
            {
                retransmissionRateCurrent = value;
            }
        }

        /// <summary>
        /// Publishes accumulated retransmission rates. Stores first so Latest matches what was
        /// sent.
        /// </summary>
        protected void CreateHspaUplinkEtfcRetransmissionRateAccumulated(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            this.LatestHspaUplinkEtfcRetransmissionRateAccumulated = new HspaUplinkEtfcRetransmissionRateAccumulated(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaUplinkEtfcRetransmissionRateAccumulated);
        }

        /// <summary>
        /// Guarded like the other out-of-context methods: null or already out of context means no
        /// send.
        /// </summary>
        protected void CreateHspaUplinkEtfcRetransmissionRateAccumulatedOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkEtfcRetransmissionRateAccumulated))
            {
                this.LatestHspaUplinkEtfcRetransmissionRateAccumulated = new HspaUplinkEtfcRetransmissionRateAccumulated(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestHspaUplinkEtfcRetransmissionRateAccumulated);
            }
        }

        protected HspaUplinkEtfcRetransmissionRateAccumulated LatestHspaUplinkEtfcRetransmissionRateAccumulated
        {
            get
            {
                return retransmissionRateAccumulated;
            }

            private set
            {
                retransmissionRateAccumulated = value;
            }
        }
    }
}
