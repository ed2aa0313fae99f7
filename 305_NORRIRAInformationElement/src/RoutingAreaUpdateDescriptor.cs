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
    [Description(InformationElementIdentity.RoutingAreaUpdate)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RoutingAreaUpdateDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly RoutingAreaUpdateDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static RoutingAreaUpdateDescriptor()
        {
            // The runtime creates this instance once, before the type is first used. The readonly
            // field is never reassigned, so Instance is never null.
            OneAndOnlyInstance = new RoutingAreaUpdateDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static RoutingAreaUpdateDescriptor Instance
        {
            get
            {
                // All callers share this one descriptor.
                return OneAndOnlyInstance;
            }
        }
    }
}
