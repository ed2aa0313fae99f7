/*
 * Describes the int-valued CdmaBaseIdentity element, which is tagged for both CDMA and EVDO, to
 * the refinement framework through attributes and one shared instance. It registers Unit.Unknown
 * with limits of 0 to 65535 and sets the same range on each unit descriptor it prepares.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaBaseIdentity)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [Group(GroupCategory.CellInformation)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [MiscCategory(MiscCategory.ForwardCompatibility)]
    [SinglePropertyAccessor(PropertyAccessorType.Elementary)]
    public sealed partial class CdmaBaseIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly CdmaBaseIdentityDescriptor OneAndOnlyInstance;

        public static CdmaBaseIdentityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // The limits 0 to 65535 are far narrower than the int type, so int values such as -1
            // or 65536 lie outside this unit's range.
            base.Add(Unit.Unknown, 0, 65535, (NORRIRA.DataModel.UnitOptions)3);
            return;
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)
        {
            // This range has to stay equal to the limits given to Add above.
            unitDescriptor.ValueRange.Set(0, 65535);
            return;
        }

        /// <summary>
        /// Created once when the type is first used, then shared by every caller of Instance.
        /// </summary>
        static CdmaBaseIdentityDescriptor()
        {
            OneAndOnlyInstance = new CdmaBaseIdentityDescriptor();
            return;
        }
    }
}
