/*
 * Publishes the HICH ACK and NACK rate elements as two independent series. Each has a Create
 * method that builds an element from time, provider identity and percentage, stores it and sends
 * it. Each also has an OutOfContext method that sends a valueless element only when the stored one
 * is non-null and in context. Latest properties expose the stored elements to subclasses; the two
 * series share no state.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// One attribute per element identity; each matches one pair of methods below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkHichAckRate)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkHichNackRate)]
    public abstract class HspaUplinkHichAckNackRateComposer : Composer
    {
        private HspaUplinkHichAckRate ackRate;

        private HspaUplinkHichNackRate nackRate;

        /// <summary>
        /// Replaces the stored NACK element before sending it, so LatestHspaUplinkHichNackRate
        /// always matches the last sent.
        /// </summary>
        protected void CreateHspaUplinkHichNackRate(UtcTime utcTime, PercentageValue value)
        {
            this.LatestHspaUplinkHichNackRate = new HspaUplinkHichNackRate(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaUplinkHichNackRate);
        }

        /// <summary>
        /// Sends one out-of-context NACK marker after data; later calls find it out of context and
        /// send nothing. Before any Create, the stored element is null, so nothing is sent either.
        /// </summary>
        protected void CreateHspaUplinkHichNackRateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkHichNackRate))
            {
                this.LatestHspaUplinkHichNackRate = new HspaUplinkHichNackRate(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestHspaUplinkHichNackRate);
            }
        }

        protected HspaUplinkHichNackRate LatestHspaUplinkHichNackRate
        {
            get
            {
                return nackRate;
            }

            private set
            {
                nackRate = value;
            }
        }

        /// <summary>
        /// Same flow for the ACK series, independent of NACK state.
        /// </summary>
        protected void CreateHspaUplinkHichAckRate(UtcTime utcTime, PercentageValue value)
        {
            this.LatestHspaUplinkHichAckRate = new HspaUplinkHichAckRate(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaUplinkHichAckRate);
        }

        protected void CreateHspaUplinkHichAckRateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkHichAckRate))
            {
                this.LatestHspaUplinkHichAckRate = new HspaUplinkHichAckRate(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestHspaUplinkHichAckRate);
            }
        }

        /// <summary>
        /// Private setter: only the Create methods here change the stored ACK element.
        /// </summary>
        protected HspaUplinkHichAckRate LatestHspaUplinkHichAckRate
        {
            get
            {
                return ackRate;
            }

            private set
            {
                ackRate = value;
            }
        }
    }
}
