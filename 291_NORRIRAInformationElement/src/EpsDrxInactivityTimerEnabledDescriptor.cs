/*
 * Describes the inactivity-timer-enabled flag as a single shared descriptor. Its enumerated unit
 * runs from 0 to 1. A static constructor builds the only instance, and Instance returns it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsDrxInactivityTimerEnabled)]
    [RadioTechnology(RadioTechnology.LteFdd)]
    [Group(GroupCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Configuration)]
    [MiscCategory(MiscCategory.NetworkParameters)]
    public sealed partial class EpsDrxInactivityTimerEnabledDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Set once in the static constructor.
        /// </summary>
        private static readonly EpsDrxInactivityTimerEnabledDescriptor OneAndOnlyInstance;

        /// <summary>
        /// All callers share this object.
        /// </summary>
        public static EpsDrxInactivityTimerEnabledDescriptor Instance
        {
            get
            {
                return EpsDrxInactivityTimerEnabledDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // The 0 to 1 range fits the flag's numeric form, where false is 0 and true is 1, with
            // both limit flags set.
            this.Add(Unit.Enumerated, 0, 1, UnitOptions.AllowInMin | UnitOptions.AllowInMax);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Must match the bounds in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 1);
        }

        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static EpsDrxInactivityTimerEnabledDescriptor()
        {
            EpsDrxInactivityTimerEnabledDescriptor.OneAndOnlyInstance = new EpsDrxInactivityTimerEnabledDescriptor();
        }
    }
}
