namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;

    /// <summary>
    /// Defines a concrete descriptor for <see cref="EpsScannedCarrierFrequencyOffset"/> information element.
    /// </summary>
    [ContractType(typeof (InformationElementContract<IDictionary<int, double?>>))]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.L3MidcallCm)]
    [Description(InformationElementIdentity.EpsScannedCarrierFrequencyOffset)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Index, 0, InformationElementDimensionIdentity.LteEarfcn)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Index, 1, InformationElementDimensionIdentity.LtePci)]
    public sealed partial class EpsScannedCarrierFrequencyOffsetDescriptor :
        ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once at type initialization; every caller shares this instance through Instance.
        /// </summary>
        private static readonly EpsScannedCarrierFrequencyOffsetDescriptor OneAndOnlyInstance = new EpsScannedCarrierFrequencyOffsetDescriptor();

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static EpsScannedCarrierFrequencyOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Gets an information element instance from specified contract.
        /// </summary>
        /// <param name="contract">The information element contract.</param>
        /// <returns>The information element</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be the dictionary type named in ContractType. Any other contract
            // type makes this cast throw InvalidCastException.
            return new EpsScannedCarrierFrequencyOffset((InformationElementContract<IDictionary<int, double?>>) contract);
        }

        /// <summary>
        /// Adds the units of measurement associated with properties of the information element.
        /// </summary>
        protected override void OnAddUnits()
        {
            // This range and the one set in OnPrepareUnit are written separately, so changing one
            // without the other lets them disagree.
            Add(Unit.Unitless, -10000d, 10000d, UnitOptions.DisplayUnit | UnitOptions.UseToByteValue);
        }

        /// <summary>
        /// Prepares a unit for use in a property accessor.
        /// </summary>
        /// <param name="unitDescriptor">
        /// The descriptor of unit to prepare.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor) {
            // Same bounds as the unit added in OnAddUnits, from minus 10000 to plus 10000.
            unitDescriptor.ValueRange.Set(-10000d, 10000d);
        }
    }
}
