using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes an information element.
    /// </summary>
    [MiscCategory(MiscCategory.Hspa)]
    [MultiplePropertyAccessor(PropertyAccessorType.Array, InformationElementDimensionIdentity.DenseIndex)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [ContractType(typeof(InformationElementContract<int?[]>))]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.HspaTransportBlockSizeService)]
    public sealed partial class HspaTransportBlockSizeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once by the static initializer and shared through Instance. Every caller gets the
        /// same descriptor.
        /// </summary>
        private static readonly HspaTransportBlockSizeDescriptor OneAndOnlyInstance = new HspaTransportBlockSizeDescriptor();

        #region Public

        /// <summary>
        /// Gets an instance of this type.
        /// </summary>
        /// <value>The instance.</value>
        public static HspaTransportBlockSizeDescriptor Instance => OneAndOnlyInstance;

        #endregion

        #region Protected

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The information element in its typed form.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast requires the contract type declared in ContractType,
            // InformationElementContract<int?[]>. Any other contract type throws
            // InvalidCastException.
            return new HspaTransportBlockSize((InformationElementContract<int?[]>)contract);
        }

        /// <summary>
        /// Configures the underlying units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Sizes are bounded to 1 to 295 and get accumulated sum and average units. The
            // distribution descriptors use the same 295 as their per-stream key stride.
            Add(Unit.Value, 1, 295, UnitOptions.AccumulatedSum | UnitOptions.AccumulatedAverage);
        }

        /// <summary>
        /// Carries out custom actions on individual units.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Keep this range equal to the bounds in OnAddUnits. Both use 1 to 295.
            unitDescriptor.ValueRange.Set(1, 295);
        }

        #endregion
    }
}
