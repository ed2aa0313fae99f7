/*
 * Describes the EPS DRX inactivity timer information element as a single shared descriptor for
 * integer values in an enumerated unit. A static constructor builds the only instance and Instance
 * hands it out. The two overrides give that unit the same bounds, 1 to 65535.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsDrxInactivityTimer)]
    [MeasurementCategory(MeasurementCategory.Configuration)]
    [MiscCategory(MiscCategory.NetworkParameters)]
    [RadioTechnology(RadioTechnology.LteFdd)]
    [Group(GroupCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class EpsDrxInactivityTimerDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Set once by the static constructor and read through Instance.
        /// </summary>
        private static readonly EpsDrxInactivityTimerDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Every caller gets the same object, so the unit setup below applies to all of them.
        /// </summary>
        public static EpsDrxInactivityTimerDescriptor Instance
        {
            get
            {
                return EpsDrxInactivityTimerDescriptor.OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // Registers the enumerated unit with 1 as its lowest value and ushort.MaxValue, 65535,
            // as its highest, with both limit flags set.
            this.Add(Unit.Enumerated, 1, (int)ushort.MaxValue, UnitOptions.AllowInMin | UnitOptions.AllowInMax);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Repeats the bounds from OnAddUnits, so a change to the range must be made in both
            // places.
            unitDescriptor.ValueRange.Set(1, (int)ushort.MaxValue);
        }

        /// <summary>
        /// Runs once, before the first use of the type.
        /// </summary>
        static EpsDrxInactivityTimerDescriptor()
        {
            EpsDrxInactivityTimerDescriptor.OneAndOnlyInstance = new EpsDrxInactivityTimerDescriptor();
        }
    }
}
