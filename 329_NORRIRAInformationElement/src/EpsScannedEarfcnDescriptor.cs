namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// LTE EARFCN (E-UTRA Absolute Radio Frequency Channel Numbers) scanned.
    /// </summary>
    [ContractType(typeof (InformationElementContract<int?[]>))]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.L3MidcallCm)]
    [Description(InformationElementIdentity.EpsScannedEarfcn)]
    [MultiplePropertyAccessor(PropertyAccessorType.Create, InformationElementDimensionIdentity.LteEarfcn)]
    public sealed partial class EpsScannedEarfcnDescriptor :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Single shared instance, created at type initialization and returned by Instance.
        /// </summary>
        private static readonly EpsScannedEarfcnDescriptor OneAndOnlyInstance = new EpsScannedEarfcnDescriptor();

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static EpsScannedEarfcnDescriptor Instance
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
            // The contract must be InformationElementContract<int?[]>, the type named in
            // ContractType and built by EpsScannedEarfcn.ToContract. Anything else throws
            // InvalidCastException.
            return new EpsScannedEarfcn((InformationElementContract<int?[]>) contract);
        }

        /// <summary>
        /// Adds the units of measurement associated with properties of the information element.
        /// </summary>
        protected override void OnAddUnits()
        {
            // The bounds 0 to 262143 are repeated in OnPrepareUnit, so both places must change
            // together.
            Add(Unit.Unitless, 0, 262143, UnitOptions.DisplayUnit | UnitOptions.UseToByteValue);
        }

        /// <summary>
        /// Prepares a unit for use in a property accessor.
        /// </summary>
        /// <param name="unitDescriptor">
        /// The descriptor of unit to prepare.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 262143);
        }
    }
}
