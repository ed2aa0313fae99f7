/*
 * Describes TD-SCDMA scanned cell parameter IDs as source values spread over two dimensions: Cell
 * at index 0 and the radio frequency channel at index 1. Values are unitless integers, and
 * elements are rebuilt from contracts that carry an integer dictionary.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.TdscdmaScannedCellParameterId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.SourceValue, 0, InformationElementDimensionIdentity.Cell)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.SourceValue, 1, InformationElementDimensionIdentity.TdscdmaRadioFrequencyChannel)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    public sealed partial class TdscdmaScannedCellParameterIdDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The static initializer creates the single instance, and Instance exposes it.
        /// </summary>
        private static readonly TdscdmaScannedCellParameterIdDescriptor OneAndOnlyInstance = new TdscdmaScannedCellParameterIdDescriptor();

        public static TdscdmaScannedCellParameterIdDescriptor Instance => OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast requires InformationElementContract<IDictionary<int, int>>, which matches
            // the ContractType attribute.
            return new TdscdmaScannedCellParameterId((InformationElementContract<IDictionary<int, int>>)contract);
        }

        protected override void OnAddUnits()
        {
            // There is no unit. Valid IDs run from 0 to 0x7F, which is 127.
            Add(Unit.None, 0, 0x7F, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The range mirrors OnAddUnits and defines no colour sub-ranges.
            unitDescriptor.ValueRange.Set(0, 0x7F);
        }
    }
}
