namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Descriptor of information element DialedNumber.</summary>
    [Description(InformationElementIdentity.DialedNumber)]
    [MeasurementCategoryAttribute(MeasurementCategory.Unlimited)]
#pragma warning disable SA1601
    [MiscCategoryAttribute(MiscCategory.Network)]
    [GroupAttribute(GroupCategory.CellFile)]
#pragma warning restore SA1601
    [RadioTechnologyAttribute(RadioTechnology.Gsm)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class DialedNumberDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>The instance of this descriptor.</summary>
        private static readonly DialedNumberDescriptor OneAndOnlyInstance;

        /// <summary>Initializes static members of the <see cref="DialedNumberDescriptor" /> class.</summary>
        static DialedNumberDescriptor()
        {
            // The CLR runs this static constructor once per application domain under its own lock,
            // so every caller of Instance shares this one descriptor.
            OneAndOnlyInstance = new DialedNumberDescriptor();
        }

        /// <summary>Gets the singleton instance of this descriptor.</summary>
        public static DialedNumberDescriptor Instance
        {
            // Never null, since the field is set before any static member is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
