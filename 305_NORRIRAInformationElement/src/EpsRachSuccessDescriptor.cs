namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor of the EpsRachSuccess InformationElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    [Description(InformationElementIdentity.EpsRachSuccess)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MiscCategory(MiscCategory.Flags)]
    public sealed partial class EpsRachSuccessDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance of <see cref="EpsRachSuccessDescriptor"/>.
        /// </summary>
        private static readonly EpsRachSuccessDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsRachSuccessDescriptor"/> class.
        /// </summary>
        static EpsRachSuccessDescriptor()
        {
            OneAndOnlyInstance = new EpsRachSuccessDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this <see cref="EpsRachSuccessDescriptor"/>.
        /// </summary>
        public static EpsRachSuccessDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
