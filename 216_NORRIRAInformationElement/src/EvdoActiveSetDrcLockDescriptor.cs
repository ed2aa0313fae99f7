namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using static NORRIRA.DataModel.MeasurementCategory;
    using static NORRIRA.Domain.Refinement.GroupCategory;
    using static NORRIRA.Domain.Refinement.MiscCategory;
    using static NORRIRA.IdentityRepository.RadioTechnology;
    using static NORRIRA.IdentityRepository.InformationElementIdentity;
    using static NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;

    /// <summary>
    /// Evdo active set drc lock state ie descriptor.
    /// </summary>
    [MeasurementCategory(NetworkLayer3)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    [MiscCategory(NonLocation)]
    [Group(GroupCategory.None)]
    [Description(EvdoActiveSetDrcLockProduced)]
    [MultiplePropertyAccessor(PropertyAccessorType.InformationElement, MultipleActiveSet)]
    public sealed partial class EvdoActiveSetDrcLockDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the evdo active set DRC Lock.
        /// </summary>
        private static readonly EvdoActiveSetDrcLockDescriptor OneAndOnlyInstance = new EvdoActiveSetDrcLockDescriptor();

        /// <summary>
        /// Gets the one and only instance of EvdoActiveSetDrcLock descriptor.
        /// </summary>
        public static EvdoActiveSetDrcLockDescriptor Instance
        {
            // Returns the shared instance built at type initialization. It uses the
            // InformationElement accessor over MultipleActiveSet, so the value is read per
            // active-set entry, while the drc cover descriptor uses the Radio accessor.
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
