/*
 * Describes the intersystem EPS neighbor EARFCN information element through its attributes and
 * shares one descriptor instance. Its single unit, None, carries values between 0 and 65535 and is
 * flagged both within context and sortable.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Tdd)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetSetRange, InformationElementDimensionIdentity.EpsNeighborCellId)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Fdd)]
    [RadioTechnology(RadioTechnology.Umts)]
    [Group(GroupCategory.Lte)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [MeasurementCategory(MeasurementCategory.RANMisc)]
    [MiscCategory(MiscCategory.Neighbor)]
    [Description(InformationElementIdentity.IntersystemEpsNeighborEarfcn)]
    public sealed class IntersystemEpsNeighborEarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once by the static initializer; the private constructor allows no other
        /// instance.
        /// </summary>
        private static readonly IntersystemEpsNeighborEarfcnDescriptor OneAndOnlyInstance = new IntersystemEpsNeighborEarfcnDescriptor();

        private IntersystemEpsNeighborEarfcnDescriptor()
        {
            // Its units, as the other descriptors of the part add them (the body was empty).
            Initialize();
        }

        public static IntersystemEpsNeighborEarfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // The bounds here match those in OnPrepareUnit, so keep the two pairs equal when
            // either changes. The options are OR-ed flags, so both apply to the unit.
            this.Add(Unit.None, 0, 65535, UnitOptions.IsWithinContext | UnitOptions.IsSortableItem);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 65535);
        }
    }
}
