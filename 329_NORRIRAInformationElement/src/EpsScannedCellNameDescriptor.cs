/*
 * Describes an LTE scanning cell-name element whose contract maps int keys to strings, read with
 * Neutral accessors along an instance dimension and a port dimension. The value type is
 * NotApplicable and no units are registered, since the values are text. One shared instance is
 * built by the static constructor and returned through Instance, and FromContract rebuilds the
 * element from a received contract.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MultidimensionalPropertyAccessor(PropertyAccessorType.Neutral, 0, InformationElementDimensionIdentity.InformationElementInstance)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Neutral, 1, InformationElementDimensionIdentity.Port)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, string>>))]
    [Description(InformationElementIdentity.EpsScannedCellName)]
    public sealed partial class EpsScannedCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Sole instance, created once by the static constructor before any static member is used.
        /// </summary>
        private static readonly EpsScannedCellNameDescriptor OneAndOnlyInstance;
        static EpsScannedCellNameDescriptor()
        {
            OneAndOnlyInstance = new EpsScannedCellNameDescriptor();
        }
        public static EpsScannedCellNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }        
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws if the contract is not the dictionary-of-strings form named in the
            // ContractType attribute.
            return new EpsScannedCellName((InformationElementContract<IDictionary<int, string>>)contract);
        }
    }
}
