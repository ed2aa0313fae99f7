/*
 * Describes the on-duration-timer-enabled flag as a single shared descriptor. Its enumerated
 * integer unit runs from 0 to 1. A static constructor builds the only instance, and Instance
 * returns it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [RadioTechnology(RadioTechnology.LteFdd)]
    [MeasurementCategory(MeasurementCategory.Configuration)]
    [Description(InformationElementIdentity.EpsDrxOnDurationTimerEnabled)]
    [Group(GroupCategory.None)]
    [MiscCategory(MiscCategory.NetworkParameters)]
    public sealed partial class EpsDrxOnDurationTimerEnabledDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Set once in the static constructor.
        /// </summary>
        private static readonly EpsDrxOnDurationTimerEnabledDescriptor OneAndOnlyInstance;

        /// <summary>
        /// All callers share this object.
        /// </summary>
        public static EpsDrxOnDurationTimerEnabledDescriptor Instance
        {
            get
            {
                return EpsDrxOnDurationTimerEnabledDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // The 0 to 1 range fits the flag's numeric form, with both limit flags set.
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
        static EpsDrxOnDurationTimerEnabledDescriptor()
        {
            EpsDrxOnDurationTimerEnabledDescriptor.OneAndOnlyInstance = new EpsDrxOnDurationTimerEnabledDescriptor();
        }
    }
}
