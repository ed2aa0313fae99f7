/*
 * Keeps one shared descriptor for the downlink aggregate maximum bitrate element. The static
 * constructor builds it once, and Instance hands it out. FromContract turns a general contract
 * into the concrete element by casting it to a contract of nullable double arrays, the same
 * contract type named in the ContractType attribute.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.Unit, InformationElementDimensionIdentity.LteInformationElements)]
    [Description(InformationElementIdentity.EpsPdnConnectionAggregateMaximumBitrateDownlink)]
    [Refinement.Contract.ContractType(typeof(Refinement.Contract.InformationElementContract<double?[]>))]
    public sealed partial class EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned, so every reader of Instance
        /// gets the same object.
        /// </summary>
        private static readonly EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor OneAndOnlyInstance;

        public static EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException when the contract is not an
            // InformationElementContract<double?[]>, so callers must pass the contract type
            // declared in the attributes.
            return new EpsPdnConnectionAggregateMaximumBitrateDownlink((Refinement.Contract.InformationElementContract<double?[]>)contract);
        }

        static EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor()
        {
            OneAndOnlyInstance = new EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor();
        }
    }
}
