namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsPdcpTotalThroughputUplink : InformationElement<EpsPdcpTotalThroughputUplink, Throughput>
    {
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value.ToString(unit);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return this.Value.ToDouble(unit);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsPdcpTotalThroughputUplink)]
    public abstract class EpsPdcpTotalThroughputUplinkComposer : Composer
    {
        private EpsPdcpTotalThroughputUplink m_latestEpsPdcpTotalThroughputUplink;

        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Assigning before Send keeps the remembered element current even if sending raises an
            // exception.
            this.LatestEpsPdcpTotalThroughputUplink = new EpsPdcpTotalThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPdcpTotalThroughputUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both conditions must hold: the null check covers the state before any Create, and
            // the InContext check skips the send when the latest element is not in context.
            if (this.LatestEpsPdcpTotalThroughputUplink != null && this.LatestEpsPdcpTotalThroughputUplink.InContext)
            {
                this.LatestEpsPdcpTotalThroughputUplink = new EpsPdcpTotalThroughputUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPdcpTotalThroughputUplink);
            }
        }

        protected EpsPdcpTotalThroughputUplink LatestEpsPdcpTotalThroughputUplink
        {
            get
            {
                return this.m_latestEpsPdcpTotalThroughputUplink;
            }

            private set
            {
                this.m_latestEpsPdcpTotalThroughputUplink = value;
            }
        }
    }

    [Description(InformationElementIdentity.EpsPdcpTotalThroughputUplink)]
    [MiscCategory(MiscCategory.Throughput)]
    [SinglePropertyAccessor(PropertyAccessorType.Throughput)]
    public sealed partial class EpsPdcpTotalThroughputUplinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>
        /// Created during static initialization; Instance hands out this one object.
        /// </summary>
        private static readonly EpsPdcpTotalThroughputUplinkDescriptor m_instance = new EpsPdcpTotalThroughputUplinkDescriptor();

        public static EpsPdcpTotalThroughputUplinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
