using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the maximum probe sequences element as a discrete EV-DO traffic measurement stored
    /// as a byte.
    /// </summary>
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Byte)]
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessMaximumProbeSequences)]
    [GroupAttribute(GroupCategory.None)]
    [MeasurementCategoryAttribute(MeasurementCategory.Discrete)]
    [MiscCategoryAttribute(MiscCategory.Traffic)]
    [RadioTechnologyAttribute(RadioTechnology.Evdo)]
    public sealed partial class EvdoAccessMaximumProbeSequencesDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        // The singleton instance
        private static readonly EvdoAccessMaximumProbeSequencesDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The type initializer runs once, before the first use of Instance, so every caller shares
        /// this one descriptor.
        /// </summary>
        static EvdoAccessMaximumProbeSequencesDescriptor()
        {
            OneAndOnlyInstance = new EvdoAccessMaximumProbeSequencesDescriptor();
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static EvdoAccessMaximumProbeSequencesDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called by the base class when the unit descriptors associated with the instant need to be
        /// added, typically by calling protected overloads of the 'Add' method.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // One decimal number unit spanning the full byte, 0 to 255.
            base.Add(Unit.Number, (byte)0, (byte)255, UnitOptions.Decimal);
        }

        /// <summary>
        /// Raises the 'PrepareUnit' event.
        /// </summary>
        /// <param name="unitDescriptor">A reference to the <see cref="UnitDescriptor{TValue}">UnitDescriptor</see> that should be 
        /// initialized.</param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Same bounds as the unit added above, so both describe one range.
            unitDescriptor.ValueRange.Set((byte)0, (byte)255);
        }
    }
}
