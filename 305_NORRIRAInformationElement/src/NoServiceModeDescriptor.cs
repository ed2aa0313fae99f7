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
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.NoService)]
    [Group(GroupCategory.Undefined)]
    [Description(InformationElementIdentity.NoServiceMode)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class NoServiceModeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly NoServiceModeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static NoServiceModeDescriptor()
        {
            // The descriptor is tagged with five RadioTechnology attributes, one per technology.
            // The single instance is built here once, before Instance is first read.
            OneAndOnlyInstance = new NoServiceModeDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static NoServiceModeDescriptor Instance
        {
            get
            {
                // The same object is returned on every call. It is never null.
                return OneAndOnlyInstance;
            }
        }
    }
}
