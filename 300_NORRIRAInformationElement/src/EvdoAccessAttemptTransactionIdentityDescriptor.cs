using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the transaction identity element. The byte value type matches the byte accessor,
    /// and the byte accessor covers the whole range.
    /// </summary>
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Byte)]
    [DescriptionAttribute(InformationElementIdentity.EvdoAccessAttemptTransactionIdentity)]
    [GroupAttribute(GroupCategory.None)]
    [MeasurementCategoryAttribute(MeasurementCategory.Discrete)]
    [MiscCategoryAttribute(MiscCategory.Traffic)]
    [RadioTechnologyAttribute(RadioTechnology.Evdo)]
    public sealed partial class EvdoAccessAttemptTransactionIdentityDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        // The singleton instance
        private static readonly EvdoAccessAttemptTransactionIdentityDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The type initializer runs once, before the first use of Instance, so every caller shares
        /// this one descriptor.
        /// </summary>
        static EvdoAccessAttemptTransactionIdentityDescriptor()
        {
            OneAndOnlyInstance = new EvdoAccessAttemptTransactionIdentityDescriptor();
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static EvdoAccessAttemptTransactionIdentityDescriptor Instance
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
            // One decimal number unit spanning the full byte, 0 to 255, so every byte the composer
            // receives is in range.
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
