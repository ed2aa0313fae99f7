/*
 * Supplies the single descriptor for the delay spread element. It declares a dictionary contract
 * whose keys span two Int32 dimensions, carrier frequency at position 0 and synchronization signal
 * at position 1. FromContract rebuilds the element from that contract, and the unit hooks give the
 * native unit a value range of 0 to 1023.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.Refinement.Contract;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Contract;
    using global::NORRIRA.Refinement.InformationElement;
    
    /// <summary>
    /// Represents the describing information on a InformationElement of the type <see cref="EpsScannedDelaySpread"/>.
    /// </summary>
    [Description(InformationElementIdentities.EpsScannedDelaySpread)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int?>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int32, 0, InformationElementDimensions.EpsScannedCarrierFrequency)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int32, 1, InformationElementDimensions.EpsScannedSynchronizationSignal)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed class EpsScannedDelaySpreadDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at type initialisation and reached only through Instance.
        /// </summary>
        private static readonly EpsScannedDelaySpreadDescriptor OneAndOnlyInstance = new EpsScannedDelaySpreadDescriptor();

        private EpsScannedDelaySpreadDescriptor()
        {
            Initialize();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static EpsScannedDelaySpreadDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <inheritdoc/>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException unless the contract has the dictionary type named in
            // ContractType.
            return new EpsScannedDelaySpread((InformationElementContract<IDictionary<int, int?>>)contract);
        }

        /// <inheritdoc/>
        protected override void OnAddUnits()
        {
            // These bounds and the ones set in OnPrepareUnit must be changed together, or the
            // registered unit and its prepared descriptor will disagree.
            Add(Unit.Native, 0, 1023, UnitOptions.Default);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1023);
        }
    }
}
