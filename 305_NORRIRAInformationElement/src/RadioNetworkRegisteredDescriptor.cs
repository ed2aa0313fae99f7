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
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.NoService)]
    [Group(GroupCategory.Undefined)]
    [Description(InformationElementIdentity.RadioNetworkRegistered)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RadioNetworkRegisteredDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly RadioNetworkRegisteredDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static RadioNetworkRegisteredDescriptor()
        {
            // This shares MiscCategory.NoService with the no-service and radio-service-failure
            // descriptors. The single instance is created once here, before first use.
            OneAndOnlyInstance = new RadioNetworkRegisteredDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static RadioNetworkRegisteredDescriptor Instance
        {
            get
            {
                // Every call returns the same non-null descriptor.
                return OneAndOnlyInstance;
            }
        }
    }
}
