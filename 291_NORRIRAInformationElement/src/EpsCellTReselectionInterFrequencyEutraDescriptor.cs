using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This sealed class is the descriptor of <see cref="EpsCellTReselectionInterFrequencyEutra"/> information element.
    /// </summary>
    [RadioTechnology(RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.Network)]
    [Group(GroupCategory.Plain)]
    [MultiplePropertyAccessor(PropertyAccessorType.Array, InformationElementDimensionIdentity.EutraCarrierFrequency)]
    [MeasurementCategory(MeasurementCategory.Scanner)]
    [Description(InformationElementIdentity.EpsCellTReselectionInterFrequencyEutra)]
    public sealed partial class EpsCellTReselectionInterFrequencyEutraDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Fields
        /// <summary>
        /// The static initializer runs once per type, so every caller shares this single
        /// descriptor.
        /// </summary>
        private static readonly EpsCellTReselectionInterFrequencyEutraDescriptor OneAndOnlyInstance = new EpsCellTReselectionInterFrequencyEutraDescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the <see cref="EpsCellTReselectionInterFrequencyEutraDescriptor"/> instance.
        /// </summary>
        public static EpsCellTReselectionInterFrequencyEutraDescriptor Instance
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
        protected override void OnAddUnits()
        {
            // Registers seconds over 0 to 100. The upper bound fits in the byte value type. Keep
            // these bounds equal to the ones set in OnPrepareUnit.
            Add(Unit.Second, 0, 100, UnitOptions.Default);
        }

        /// <summary>
        /// This method will be called when the unit is newly added to this descriptor.
        /// </summary>
        /// <param name="unitDescriptor">
        /// Specifies the corresponding <see cref="UnitDescriptor"/>.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Repeats the 0 to 100 range from OnAddUnits on the unit descriptor. Changing one
            // bound without the other leaves the two disagreeing.
            unitDescriptor.ValueRange.Set(0, 100);
        }
        #endregion
    }
}
