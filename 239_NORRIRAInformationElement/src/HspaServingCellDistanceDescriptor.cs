/*
 * Describes the HSPA serving cell distance element, built on the distance descriptor base class.
 * It exposes double values keyed by the PrimaryScramblingCode dimension. FromContract turns a
 * contract carrying an array of nullable doubles into a HspaServingCellDistance element, matching
 * the contract type declared in the ContractType attribute.
 */
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaServingCellDistance)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetDouble, InformationElementDimensionIdentity.PrimaryScramblingCode)]
    [MiscCategory(MiscCategory.QualityParameter)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class HspaServingCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// One shared instance is created at type initialization and returned by Instance.
        /// </summary>
        static readonly HspaServingCellDistanceDescriptor OneAndOnlyInstance = new HspaServingCellDistanceDescriptor();
        public static HspaServingCellDistanceDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes the contract is the double?[] type named in the ContractType
            // attribute. Any other contract type makes the cast throw InvalidCastException.
            return new HspaServingCellDistance((InformationElementContract<double?[]>)contract);
        }
    }
}
