namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using static NORRIRA.Domain.Refinement.MiscCategory;
    using static NORRIRA.IdentityRepository.RadioTechnology;
    using static NORRIRA.IdentityRepository.InformationElementIdentity;
    using static NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;

    /// <summary>
    /// Evdo active set drc cover ie descriptor.
    /// </summary>
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    [MiscCategory(NonLocation)]
    [Description(EvdoActiveSetDrcCoverProduced)]
    [MultiplePropertyAccessor(PropertyAccessorType.Radio, MultipleActiveSet)]
    public sealed partial class EvdoActiveSetDrcCoverDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the evdo active set DrcCover.
        /// </summary>
        private static readonly EvdoActiveSetDrcCoverDescriptor OneAndOnlyInstance = new EvdoActiveSetDrcCoverDescriptor();

        /// <summary>
        /// Gets the one and only instance of EvdoActiveSetDrcCover descriptor.
        /// </summary>
        public static EvdoActiveSetDrcCoverDescriptor Instance
        {
            // Returns the shared instance built at type initialization. Unlike the drc lock
            // descriptor, it uses the Radio property accessor over MultipleActiveSet and carries
            // no MeasurementCategory or Group attribute.
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
