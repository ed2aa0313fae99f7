namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Descriptor of information element ContainerIdentity.</summary>
    [Description(InformationElementIdentity.ContainerIdentity)]
    [MiscCategoryAttribute(MiscCategory.Network)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Integer)]
    public sealed partial class ContainerIdentityDescriptor :
        ContainerDescriptor<NotApplicable>
    {
        /// <summary>The instance of this descriptor.</summary>
        private static readonly ContainerIdentityDescriptor OneAndOnlyInstance;

        /// <summary>Initializes static members of the <see cref="ContainerIdentityDescriptor" /> class.</summary>
        static ContainerIdentityDescriptor()
        {
            // The CLR runs this static constructor once per application domain under its own lock,
            // so all callers share this descriptor.
            OneAndOnlyInstance = new ContainerIdentityDescriptor();
        }

        /// <summary>Gets the singleton instance of this descriptor.</summary>
        public static ContainerIdentityDescriptor Instance
        {
            // Never null, since the field is set before any static member is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
