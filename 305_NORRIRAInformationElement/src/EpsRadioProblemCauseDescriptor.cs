namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor of the EpsRadioProblemCause InformationElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    [Description(InformationElementIdentity.EpsRadioProblemCause)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MiscCategory(MiscCategory.Flags)]
    public sealed partial class EpsRadioProblemCauseDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance of <see cref="EpsRadioProblemCauseDescriptor"/>.
        /// </summary>
        private static readonly EpsRadioProblemCauseDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsRadioProblemCauseDescriptor"/> class.
        /// </summary>
        static EpsRadioProblemCauseDescriptor()
        {
            OneAndOnlyInstance = new EpsRadioProblemCauseDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this <see cref="EpsRadioProblemCauseDescriptor"/>.
        /// </summary>
        public static EpsRadioProblemCauseDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
