namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsPdcpRadioBearerThroughputUplink : InformationElement<EpsPdcpRadioBearerThroughputUplink, IDictionary<int, Throughput>>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit)
               )
            {
                return null;
            }

            return this.Value[key].ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value[key].ToString(unit);
        }

        public override bool IsKeyValid(int key)
        {
            // A key counts only if the base check passes, the dictionary holds it and its
            // Throughput reports itself valid; the short-circuit order keeps the indexer from
            // running on a missing key.
            return base.IsKeyValid(key) && this.Value.ContainsKey(key) && this.Value[key].IsValid;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsPdcpRadioBearerThroughputUplink)]
    public abstract class EpsPdcpRadioBearerThroughputUplinkComposer : Composer
    {
        private EpsPdcpRadioBearerThroughputUplink m_latestEpsPdcpRadioBearerThroughputUplink;

        protected void Create(UtcTime utcTime, IDictionary<int, Throughput> value)
        {
            // Stored before sending so a later CreateOutOfContext call sees this element as the
            // latest one.
            this.LatestEpsPdcpRadioBearerThroughputUplink = new EpsPdcpRadioBearerThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPdcpRadioBearerThroughputUplink);
        }

        /// <summary>
        /// Does nothing if no element has been created yet or if the last one is not in context;
        /// otherwise it replaces the stored element with one built without a value and sends it.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsPdcpRadioBearerThroughputUplink != null && this.LatestEpsPdcpRadioBearerThroughputUplink.InContext)
            {
                this.LatestEpsPdcpRadioBearerThroughputUplink = new EpsPdcpRadioBearerThroughputUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPdcpRadioBearerThroughputUplink);
            }
        }

        protected EpsPdcpRadioBearerThroughputUplink LatestEpsPdcpRadioBearerThroughputUplink
        {
            get
            {
                return this.m_latestEpsPdcpRadioBearerThroughputUplink;
            }

            private set
            {
                this.m_latestEpsPdcpRadioBearerThroughputUplink = value;
            }
        }
    }

    [Description(InformationElementIdentity.EpsPdcpRadioBearerThroughputUplink)]
    [MiscCategory(MiscCategory.Throughput)]
    [MultiplePropertyAccessor(PropertyAccessorType.Throughput, InformationElementDimensionIdentity.EpsRadioBearer)]
    public sealed partial class EpsPdcpRadioBearerThroughputUplinkDescriptor : EpsThroughputDescriptorBase
    {
        private static readonly EpsPdcpRadioBearerThroughputUplinkDescriptor OnlyInstance = new EpsPdcpRadioBearerThroughputUplinkDescriptor();

        public static EpsPdcpRadioBearerThroughputUplinkDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }
    }
}
