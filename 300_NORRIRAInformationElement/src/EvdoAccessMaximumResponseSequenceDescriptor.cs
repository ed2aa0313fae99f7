using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the maximum response sequence element. Its range is narrower than a full byte.
    /// </summary>
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Byte)]
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessMaximumResponseSequence)]
    [GroupAttribute(GroupCategory.None)]
    [MeasurementCategoryAttribute(MeasurementCategory.Discrete)]
    [MiscCategoryAttribute(MiscCategory.Traffic)]
    [RadioTechnologyAttribute(RadioTechnology.Evdo)]
    public sealed partial class EvdoAccessMaximumResponseSequenceDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        // The singleton instance
        private static readonly EvdoAccessMaximumResponseSequenceDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The type initializer runs once, before the first use of Instance, so every caller shares
        /// this one descriptor.
        /// </summary>
        static EvdoAccessMaximumResponseSequenceDescriptor()
        {
            OneAndOnlyInstance = new EvdoAccessMaximumResponseSequenceDescriptor();
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static EvdoAccessMaximumResponseSequenceDescriptor Instance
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
            // One decimal number unit limited to 0 to 15, the span of four bits.
            base.Add(Unit.Number, (byte)0, (byte)15, UnitOptions.Decimal);
        }

        /// <summary>
        /// Raises the 'PrepareUnit' event.
        /// </summary>
        /// <param name="unitDescriptor">A reference to the <see cref="UnitDescriptor{TValue}">UnitDescriptor</see> that should be 
        /// initialized.</param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Same 0 to 15 bounds as the unit added above. Changing one alone would make the two
            // ranges disagree.
            unitDescriptor.ValueRange.Set((byte)0, (byte)15);
        }
    }
}
