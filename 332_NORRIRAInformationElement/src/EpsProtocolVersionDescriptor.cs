namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Descriptor of information element Eps Protocol Version.</summary>
    [Description(InformationElementIdentity.EpsProtocolVersion)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MeasurementCategoryAttribute(MeasurementCategory.Unlimited)]
    [MiscCategoryAttribute(MiscCategory.Network)]
    [GroupAttribute(GroupCategory.CellFile)]
    [ContainedEnumeration(typeof(LteProtocolVersion))]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EpsProtocolVersionDescriptor :
    ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>The instance of this descriptor.</summary>
        private static readonly EpsProtocolVersionDescriptor OneAndOnlyInstance;

        /// <summary>Initializes static members of the <see cref="EpsProtocolVersionDescriptor" /> class.</summary>
        static EpsProtocolVersionDescriptor()
        {
            // The CLR runs this static constructor once per application domain under its own lock,
            // so every user gets this same descriptor.
            OneAndOnlyInstance = new EpsProtocolVersionDescriptor();
        }

        /// <summary>Gets the singleton instance of this descriptor.</summary>
        public static EpsProtocolVersionDescriptor Instance
        {
            // Never null, as the field is set before any static member is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
