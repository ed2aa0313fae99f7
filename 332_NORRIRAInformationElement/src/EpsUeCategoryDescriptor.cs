namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Descriptor of information element Eps Ue Category.</summary>
    [Description(InformationElementIdentity.EpsUeCategory)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MeasurementCategoryAttribute(MeasurementCategory.Unlimited)]
#pragma warning disable SA1601
    [MiscCategoryAttribute(MiscCategory.Network)]
    [GroupAttribute(GroupCategory.CellFile)]
#pragma warning restore SA1601
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Integer)]
    public sealed partial class EpsUeCategoryDescriptor :
        ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>The instance of this descriptor.</summary>
        private static readonly EpsUeCategoryDescriptor OneAndOnlyInstance;

        /// <summary>Initializes static members of the <see cref="EpsUeCategoryDescriptor" /> class.</summary>
        static EpsUeCategoryDescriptor()
        {
            // The CLR runs this static constructor once per application domain under its own lock,
            // so every caller sees one shared descriptor.
            OneAndOnlyInstance = new EpsUeCategoryDescriptor();
        }

        /// <summary>Gets the singleton instance of this descriptor.</summary>
        public static EpsUeCategoryDescriptor Instance
        {
            // Never null, since the field is set before any static member is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
