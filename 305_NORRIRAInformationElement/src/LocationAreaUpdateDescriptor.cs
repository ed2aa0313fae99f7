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
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.GsmUmts)]
    [Group(GroupCategory.Undefined)]
    [Description(InformationElementIdentity.LocationAreaUpdate)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class LocationAreaUpdateDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly LocationAreaUpdateDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static LocationAreaUpdateDescriptor()
        {
            // The runtime calls this static constructor once, before first use. The readonly field
            // gets no other assignment, so Instance never returns null.
            OneAndOnlyInstance = new LocationAreaUpdateDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static LocationAreaUpdateDescriptor Instance
        {
            get
            {
                // All callers share this single descriptor object.
                return OneAndOnlyInstance;
            }
        }
    }
}
