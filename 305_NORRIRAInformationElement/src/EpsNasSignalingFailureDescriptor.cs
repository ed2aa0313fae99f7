namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor of the EpsNasSignalingFailure InformationElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    [Description(InformationElementIdentity.EpsNasSignalingFailure)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MiscCategory(MiscCategory.Flags)]
    public sealed partial class EpsNasSignalingFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance of <see cref="EpsNasSignalingFailureDescriptor"/>.
        /// </summary>
        private static readonly EpsNasSignalingFailureDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsNasSignalingFailureDescriptor"/> class.
        /// </summary>
        static EpsNasSignalingFailureDescriptor()
        {
            OneAndOnlyInstance = new EpsNasSignalingFailureDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this <see cref="EpsNasSignalingFailureDescriptor"/>.
        /// </summary>
        public static EpsNasSignalingFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
