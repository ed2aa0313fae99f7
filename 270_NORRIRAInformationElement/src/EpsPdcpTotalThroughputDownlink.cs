namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsPdcpTotalThroughputDownlink : InformationElement<EpsPdcpTotalThroughputDownlink, Throughput>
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

    [ComposesInformationElement(InformationElementIdentity.EpsPdcpTotalThroughputDownlink)]
    public abstract class EpsPdcpTotalThroughputDownlinkComposer : Composer
    {
        private EpsPdcpTotalThroughputDownlink m_latestEpsPdcpTotalThroughputDownlink;

        /// <summary>
        /// Each call replaces the remembered element and sends the new one, with no comparison to
        /// the previous value.
        /// </summary>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            this.LatestEpsPdcpTotalThroughputDownlink = new EpsPdcpTotalThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPdcpTotalThroughputDownlink);
        }

        /// <summary>
        /// Guarded so that nothing is sent before the first Create and nothing is sent while the
        /// latest element is not in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsPdcpTotalThroughputDownlink != null && this.LatestEpsPdcpTotalThroughputDownlink.InContext)
            {
                this.LatestEpsPdcpTotalThroughputDownlink = new EpsPdcpTotalThroughputDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPdcpTotalThroughputDownlink);
            }
        }

        protected EpsPdcpTotalThroughputDownlink LatestEpsPdcpTotalThroughputDownlink
        {
            get
            {
                return this.m_latestEpsPdcpTotalThroughputDownlink;
            }

            private set
            {
                this.m_latestEpsPdcpTotalThroughputDownlink = value;
            }
        }
    }

    [Description(InformationElementIdentity.EpsPdcpTotalThroughputDownlink)]
    [MiscCategory(MiscCategory.Throughput)]
    [SinglePropertyAccessor(PropertyAccessorType.Throughput)]
    public sealed partial class EpsPdcpTotalThroughputDownlinkDescriptor : EpsThroughputDescriptorBase
    {
        private static readonly EpsPdcpTotalThroughputDownlinkDescriptor m_instance = new EpsPdcpTotalThroughputDownlinkDescriptor();

        public static EpsPdcpTotalThroughputDownlinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
