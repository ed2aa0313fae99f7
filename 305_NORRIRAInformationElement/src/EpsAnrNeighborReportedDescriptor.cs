namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor of the EpsAnrNeighborReported InformationElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    [Description(InformationElementIdentity.EpsAnrNeighborReported)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MiscCategory(MiscCategory.Flags)]
    [Group(GroupCategory.None)]
    public sealed partial class EpsAnrNeighborReportedDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance of <see cref="EpsAnrNeighborReportedDescriptor"/>.
        /// </summary>
        private static readonly EpsAnrNeighborReportedDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsAnrNeighborReportedDescriptor"/> class.
        /// </summary>
        static EpsAnrNeighborReportedDescriptor()
        {
            OneAndOnlyInstance = new EpsAnrNeighborReportedDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this <see cref="EpsAnrNeighborReportedDescriptor"/>.
        /// </summary>
        public static EpsAnrNeighborReportedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
