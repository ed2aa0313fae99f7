namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Description of the event
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.NoService)]
    [Group(GroupCategory.Undefined)]
    [Description(InformationElementIdentity.RadioServiceFailure)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RadioServiceFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly RadioServiceFailureDescriptor OneAndOnlyeInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static RadioServiceFailureDescriptor()
        {
            // Tagged for GSM only. The runtime builds this instance once, and OneAndOnlyeInstance
            // is assigned nowhere else.
            OneAndOnlyeInstance = new RadioServiceFailureDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static RadioServiceFailureDescriptor Instance
        {
            get
            {
                // Always the same object, never null.
                return OneAndOnlyeInstance;
            }
        }
    }
}
