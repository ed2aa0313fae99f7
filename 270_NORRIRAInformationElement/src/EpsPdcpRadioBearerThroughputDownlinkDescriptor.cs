/*
 * Holds the descriptor for the downlink per-bearer throughput element as one shared instance; the
 * attributes attach its description identity, the throughput category and a throughput accessor
 * over the radio bearer dimension.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsPdcpRadioBearerThroughputDownlink)]
    [MiscCategory(MiscCategory.Throughput)]
    [MultiplePropertyAccessor(PropertyAccessorType.Throughput, InformationElementDimensionIdentity.EpsRadioBearer)]
    public sealed partial class EpsPdcpRadioBearerThroughputDownlinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>
        /// Built once during static initialization, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly EpsPdcpRadioBearerThroughputDownlinkDescriptor OnlyInstance = new EpsPdcpRadioBearerThroughputDownlinkDescriptor();

        public static EpsPdcpRadioBearerThroughputDownlinkDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }
    }
}
