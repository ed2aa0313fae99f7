/*
 * Describes the scanned WCDMA cell name element, which carries no unit, and rebuilds
 * WcdmaScannedCellName elements from contracts holding a dictionary from int keys to strings. Its
 * two accessor dimensions take the primary scrambling code as key 0 and the cell name as key 1.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedCellNameNsValue)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Key, 0, InformationElementDimensionIdentity.PrimaryScramblingCode)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Key, 1, InformationElementDimensionIdentity.CellName)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, string>>))]
    public sealed partial class WcdmaScannedCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly WcdmaScannedCellNameDescriptor OneAndOnlyInstance;
        public static WcdmaScannedCellNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The contract must be an InformationElementContract<IDictionary<int, string>>,
            // matching the ContractType attribute; any other contract type makes the cast throw.
            return new WcdmaScannedCellName((InformationElementContract<IDictionary<int, string>>)contract);
        }

        /// <summary>
        /// The explicit static constructor creates the single instance when the type is first used.
        /// </summary>
        static WcdmaScannedCellNameDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedCellNameDescriptor();
        }
    }
}
