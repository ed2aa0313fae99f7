/*
 * Keeps one shared descriptor for the uplink aggregate maximum bitrate element. The static
 * constructor builds it once, and Instance hands it out. FromContract rebuilds the concrete
 * element from a contract of nullable double arrays, the contract type named in the ContractType
 * attribute.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.Gsm)]
    [Description(InformationElementIdentity.EpsPdnConnectionAggregateMaximumBitrateUplink)]
    [MultiplePropertyAccessor(PropertyAccessorType.Unit, InformationElementDimensionIdentity.LteInformationElements)]
    [Refinement.Contract.ContractType(typeof(Refinement.Contract.InformationElementContract<double?[]>))]
    public sealed partial class EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned, so Instance returns the same
        /// object on every call.
        /// </summary>
        private static readonly EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor OneAndOnlyInstance;

        public static EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not an
            // InformationElementContract<double?[]>.
            return new EpsPdnConnectionAggregateMaximumBitrateUplink((Refinement.Contract.InformationElementContract<double?[]>)contract);
        }

        static EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor()
        {
            OneAndOnlyInstance = new EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor();
        }
    }
}
