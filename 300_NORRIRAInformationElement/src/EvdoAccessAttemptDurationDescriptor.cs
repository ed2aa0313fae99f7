using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the access attempt duration element as a discrete EV-DO traffic measurement. Its
    /// value type is int rather than byte, so the range can reach 65535.
    /// </summary>
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Int32)]
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessAttemptDuration)]
    [GroupAttribute(GroupCategory.None)]
    [MeasurementCategoryAttribute(MeasurementCategory.Discrete)]
    [MiscCategoryAttribute(MiscCategory.Traffic)]
    [RadioTechnologyAttribute(RadioTechnology.Evdo)]
    public sealed partial class EvdoAccessAttemptDurationDescriptor : ConcreteInformationElementDescriptor<int>
    {
        // The singleton instance
        private static readonly EvdoAccessAttemptDurationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The type initializer runs once, before the first use of Instance, so every caller shares
        /// this one descriptor.
        /// </summary>
        static EvdoAccessAttemptDurationDescriptor()
        {
            OneAndOnlyInstance = new EvdoAccessAttemptDurationDescriptor();
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static EvdoAccessAttemptDurationDescriptor Instance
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
            // A single plain decimal number unit with no scaling, covering 0 to 65535.
            base.Add(Unit.Number, (int)0, (int)65535, UnitOptions.Decimal);
        }

        /// <summary>
        /// Raises the 'PrepareUnit' event.
        /// </summary>
        /// <param name="unitDescriptor">A reference to the <see cref="UnitDescriptor{TValue}">UnitDescriptor</see> that should be 
        /// initialized.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Same bounds as the unit added above, so both describe one range.
            unitDescriptor.ValueRange.Set(0, 65535);
        }
    }
}
