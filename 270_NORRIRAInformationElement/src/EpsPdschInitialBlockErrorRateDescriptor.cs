/*
 * Describes the initial block error rate element: its attributes give the identity, an accessor
 * keyed by modulation coding scheme, and a nullable-double-array contract. Shared unit handling
 * comes from PercentageDescriptorBase, and this class adds only the singleton and the rebuild from
 * a contract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Eps)]
    [Description(InformationElementIdentity.EpsPdschInitialBlockErrorRate)]
    [MultiplePropertyAccessor(PropertyAccessorType.RawData, InformationElementDimensionIdentity.EpsModulationCodingScheme)]
    [MiscCategory(MiscCategory.Decoding)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsPdschInitialBlockErrorRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Built once by the static initialiser and returned by every Instance call.
        /// </summary>
        private static readonly EpsPdschInitialBlockErrorRateDescriptor OneAndOnlyInstance =
            new EpsPdschInitialBlockErrorRateDescriptor();

        public static EpsPdschInitialBlockErrorRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast must match the ContractType attribute's double?[] type; any other contract
        /// throws InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsPdschInitialBlockErrorRate((InformationElementContract<double?[]>) informationElementContract);
        }
    }
}
