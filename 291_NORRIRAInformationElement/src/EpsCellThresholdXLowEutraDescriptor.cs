using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This sealed class is the descriptor of <see cref="EpsCellThresholdXLowEutra"/> information element.
    /// </summary>
    [MiscCategory(MiscCategory.Network)]
    [Group(GroupCategory.Plain)]
    [MeasurementCategory(MeasurementCategory.Scanner)]
    [RadioTechnology(RadioTechnology.LTE)]
    [MultiplePropertyAccessor(PropertyAccessorType.Array, InformationElementDimensionIdentity.EutraCarrierFrequency)]
    [Description(InformationElementIdentity.EpsCellThresholdXLowEutra)]
    public sealed partial class EpsCellThresholdXLowEutraDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Fields
        /// <summary>
        /// The static initializer runs once per type, so every caller shares this single
        /// descriptor.
        /// </summary>
        private static readonly EpsCellThresholdXLowEutraDescriptor OneAndOnlyInstance = new EpsCellThresholdXLowEutraDescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the <see cref="EpsCellThresholdXLowEutraDescriptor"/> instance.
        /// </summary>
        public static EpsCellThresholdXLowEutraDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// This method will be called when adding one ore more unit maps to this descriptor.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // Registers decibels over 0 to 62 for byte values. Keep these bounds equal to the ones
            // set in OnPrepareUnit.
            Add(Unit.Decibel, 0, 62, UnitOptions.Default);
        }

        /// <summary>
        /// This method will be called when the unit is newly added to this descriptor.
        /// </summary>
        /// <param name="unitDescriptor">
        /// Specifies the corresponding <see cref="UnitDescriptor"/>.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Repeats the 0 to 62 range from OnAddUnits on the unit descriptor. Changing one bound
            // without the other leaves the two disagreeing.
            unitDescriptor.ValueRange.Set(0, 62);
        }
        #endregion
    }
}
