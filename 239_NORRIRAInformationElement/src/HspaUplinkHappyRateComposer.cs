/*
 * Publishes the uplink happy-rate element for subclasses. Create sends a value and remembers it.
 * CreateOutOfContext sends a valueless element only when the remembered one is non-null and in
 * context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.HspaUplinkHappyRate)]
    public abstract class HspaUplinkHappyRateComposer : Composer
    {
        private HspaUplinkHappyRate happyRate;

        /// <summary>
        /// Stores the element before sending, so LatestHspaUplinkHappyRate reflects what was last
        /// sent.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestHspaUplinkHappyRate = new HspaUplinkHappyRate(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaUplinkHappyRate);
        }

        /// <summary>
        /// Repeated calls send only once: after the first, the stored element is out of context and
        /// the guard fails. Nothing is sent before any Create.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkHappyRate))
            {
                this.LatestHspaUplinkHappyRate = new HspaUplinkHappyRate(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestHspaUplinkHappyRate);
            }
        }

        protected HspaUplinkHappyRate LatestHspaUplinkHappyRate
        {
            get
            {
                return happyRate;
            }

            private set
            {
                happyRate = value;
            }
        }
    }
}
