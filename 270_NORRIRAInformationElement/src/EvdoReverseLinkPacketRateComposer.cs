/*
 * Builds packet rate elements from a collection of percentage values, sends each one and keeps the
 * last one sent. Create sends on every call with no check for a change. CreateOutOfContext sends
 * an element without a value only when a previous element exists and is still in context. That
 * means at most one out-of-context element goes out between calls to Create.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseLinkPacketRateId)]
    public abstract class EvdoReverseLinkPacketRateComposer : Composer
    {
        private EvdoReverseLinkPacketRate latestEvdoReverseLinkPacketRate;

        /// <summary>
        /// The collection is handed on as given and replaces the remembered element even if its
        /// contents match the previous values.
        /// </summary>
        protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.LatestEvdoReverseLinkPacketRate = new EvdoReverseLinkPacketRate(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoReverseLinkPacketRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test keeps an early call, made before any Create, from sending anything.
            if ((null != this.LatestEvdoReverseLinkPacketRate) && this.LatestEvdoReverseLinkPacketRate.InContext)
            {
                this.LatestEvdoReverseLinkPacketRate = new EvdoReverseLinkPacketRate(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEvdoReverseLinkPacketRate);
            }
        }

        protected EvdoReverseLinkPacketRate LatestEvdoReverseLinkPacketRate
        {
            get
            {
                return this.latestEvdoReverseLinkPacketRate; 
            }

            private set
            {
                this.latestEvdoReverseLinkPacketRate = value; 
            }
        }
    }
}
