/*
 * Builds and sends uplink LLC throughput, bytes-sent and block-error-rate elements for a derived
 * composer, and keeps the last element of each kind that it sent. Each Create method wraps a value
 * with the time and the provider instance identity, records it as the latest, then passes it to
 * Send. The OutOfContext variants build an element without a value only when a latest element
 * exists and is in context. CreateAllOutOfContext applies that check to all three kinds.
 */
namespace NORRIRA.InformationElement
{
    using Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.LlcThroughputUplink)]
    [ComposesInformationElement(InformationElementIdentity.LlcBytesSentUplink)]
    [ComposesInformationElement(InformationElementIdentity.LlcBlockErrorRateUplink)]
    public abstract class LlcThroughputUplinkComposer : Composer
    {
        /// <summary>
        /// These backing fields are written only through the private setters below, so subclasses
        /// can read the latest elements but can change them only through the Create methods.
        /// </summary>
        private LlcThroughputUplink llcThroughputUplink;
        private LlcBytesSentUplink llcBytesSentUplink;
        private LlcBlockErrorRateUplink llcBlockErrorRateUplink;

        protected void CreateLlcThroughputUplink(DataModel.UtcTime utcTime, Business.Throughput value)
        {
            // The stored element is what the matching OutOfContext guard inspects on its next
            // call.
            this.LatestLlcThroughputUplink = new LlcThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestLlcThroughputUplink);
        }

        protected void CreateLlcThroughputUplinkOutOfContext(DataModel.UtcTime utcTime)
        {
            // Skips the send when nothing of this kind has been sent yet (null) or when the latest
            // element is not in context, so this method alone never sends the first element of a
            // kind.
            if (this.LatestLlcThroughputUplink != null && this.LatestLlcThroughputUplink.InContext)
            {
                // Built without a value, using the constructor overload that takes only the time
                // and the provider identity.
                this.LatestLlcThroughputUplink = new LlcThroughputUplink(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestLlcThroughputUplink);
            }
        }

        protected void CreateLlcBytesSentUplink(DataModel.UtcTime utcTime, int value)
        {
            this.LatestLlcBytesSentUplink = new LlcBytesSentUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestLlcBytesSentUplink);
        }

        protected void CreateLlcBytesSentUplinkOutOfContext(DataModel.UtcTime utcTime)
        {
            if (this.LatestLlcBytesSentUplink != null && this.LatestLlcBytesSentUplink.InContext)
            {
                this.LatestLlcBytesSentUplink = new LlcBytesSentUplink(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestLlcBytesSentUplink);
            }
        }

        protected void CreateLlcBlockErrorRateUplink(DataModel.UtcTime utcTime, int value)
        {
            this.LatestLlcBlockErrorRateUplink = new LlcBlockErrorRateUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestLlcBlockErrorRateUplink);
        }

        protected void CreateLlcBlockErrorRateUplinkOutOfContext(DataModel.UtcTime utcTime)
        {
            if (this.LatestLlcBlockErrorRateUplink != null && this.LatestLlcBlockErrorRateUplink.InContext)
            {
                this.LatestLlcBlockErrorRateUplink = new LlcBlockErrorRateUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestLlcBlockErrorRateUplink);
            }
        }

        /// <summary>
        /// Runs the three guarded checks in this order: bytes sent, block error rate, throughput.
        /// Each check decides independently, so any subset of the three elements may be sent.
        /// </summary>
        protected void CreateAllOutOfContext(DataModel.UtcTime utcTime)
        {
            this.CreateLlcBytesSentUplinkOutOfContext(utcTime);
            this.CreateLlcBlockErrorRateUplinkOutOfContext(utcTime);
            this.CreateLlcThroughputUplinkOutOfContext(utcTime);
        }

        protected LlcThroughputUplink LatestLlcThroughputUplink
        {
            get
            {
                return this.llcThroughputUplink;
            }
            private set
            {
                this.llcThroughputUplink = value;
            }
        }

        protected LlcBytesSentUplink LatestLlcBytesSentUplink
        {
            get
            {
                return this.llcBytesSentUplink;
            }
            private set
            {
                this.llcBytesSentUplink = value;
            }
        }

        protected LlcBlockErrorRateUplink LatestLlcBlockErrorRateUplink
        {
            get
            {
                return this.llcBlockErrorRateUplink;
            }
            private set
            {
                this.llcBlockErrorRateUplink = value;
            }
        }
    }
}
