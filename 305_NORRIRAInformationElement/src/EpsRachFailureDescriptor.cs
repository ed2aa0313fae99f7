namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor of the EpsRachFailure InformationElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    [Description(InformationElementIdentity.EpsRachFailure)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MiscCategory(MiscCategory.Flags)]
    public sealed partial class EpsRachFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance of <see cref="EpsRachFailureDescriptor"/>.
        /// </summary>
        private static readonly EpsRachFailureDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsRachFailureDescriptor"/> class.
        /// </summary>
        static EpsRachFailureDescriptor()
        {
            OneAndOnlyInstance = new EpsRachFailureDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this <see cref="EpsRachFailureDescriptor"/>.
        /// </summary>
        public static EpsRachFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
