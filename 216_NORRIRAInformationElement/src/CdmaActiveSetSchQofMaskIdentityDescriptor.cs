namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using static NORRIRA.DataModel.MeasurementCategory;
    using static NORRIRA.Domain.Refinement.GroupCategory;
    using static NORRIRA.Domain.Refinement.MiscCategory;
    using static NORRIRA.IdentityRepository.InformationElementIdentity;
    using static NORRIRA.IdentityRepository.RadioTechnology;
    using static NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;

    /// <summary>
    /// Cdma active set SCH quasi-orthogonal function mask ID descriptor.
    /// </summary>
    [MeasurementCategory(NetworkLayer3)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    [MiscCategory(NonLocation)]
    [Group(GroupCategory.None)]
    [Description(CdmaActiveSetSchQofMaskIdentityProduced)]
    [MultiplePropertyAccessor(PropertyAccessorType.Radio, MultipleActiveSet)]
    public sealed partial class CdmaActiveSetSchQofMaskIdentityDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// One and only instance of the CdmaActiveSetSchQofMaskIdentity Descriptor.
        /// </summary>
        private static readonly CdmaActiveSetSchQofMaskIdentityDescriptor OneAndOnlyInstance = new CdmaActiveSetSchQofMaskIdentityDescriptor();

        /// <summary>
        /// Gets the one and only instance of CdmaActiveSetSchQofMaskIdentity descriptor.
        /// </summary>
        public static CdmaActiveSetSchQofMaskIdentityDescriptor Instance
        {
            // Returns the same shared instance on every call; it is built once when the type is
            // initialized.
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Create the descriptors for each supported unit.
        /// </summary>
        protected override void OnAddUnits()
        {
            // AmountOf is the only unit, with bounds 0 to 3 and one sub-value per key, matching
            // the indexed byte collection the element holds. OnPrepareUnit sets the same 0 to 3
            // range again, so a change to the bounds has to be made in both places.
            Add(NORRIRA.DataModel.Unit.AmountOf, 0, 3, (UnitOptions.ValueRange | UnitOptions.SubValues));
        }

        /// <summary>
        /// Prepares for units of the information element.
        /// </summary>
        /// <param name="unitDescriptor">The descriptor for the supported unit.</param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            /* Prepare value range attribute for the AmountOf unit.*/
            unitDescriptor.ValueRange.Set(0, 3);
        }
    }
}
