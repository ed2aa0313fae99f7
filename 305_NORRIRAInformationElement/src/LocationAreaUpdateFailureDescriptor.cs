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
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.GsmUmts)]
    [Group(GroupCategory.Undefined)]
    [Description(InformationElementIdentity.LocationAreaUpdateFailure)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class LocationAreaUpdateFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly LocationAreaUpdateFailureDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static LocationAreaUpdateFailureDescriptor()
        {
            // Created exactly once, before the type is first used. The readonly field cannot
            // change after this, so Instance is never null.
            OneAndOnlyInstance = new LocationAreaUpdateFailureDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static LocationAreaUpdateFailureDescriptor Instance
        {
            get
            {
                // Every caller gets this same descriptor object.
                return OneAndOnlyInstance;
            }
        }
    }
}
