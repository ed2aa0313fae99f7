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
    [RadioTechnology(RadioTechnology.Evdo | RadioTechnology.Cdma | RadioTechnology.Gsm | RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.GsmUmts)]
    [Group(GroupCategory.LocationAreaUpdate)]
    [Description(InformationElementIdentity.RoutingAreaUpdateFailure)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RoutingAreaUpdateFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly RoutingAreaUpdateFailureDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static RoutingAreaUpdateFailureDescriptor()
        {
            // Here the technologies are combined with bitwise OR into one RadioTechnology
            // attribute, not one attribute each. The group is LocationAreaUpdate. The instance is
            // built once here.
            OneAndOnlyInstance = new RoutingAreaUpdateFailureDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static RoutingAreaUpdateFailureDescriptor Instance
        {
            get
            {
                // Every call returns this same non-null object.
                return OneAndOnlyInstance;
            }
        }
    }
}
