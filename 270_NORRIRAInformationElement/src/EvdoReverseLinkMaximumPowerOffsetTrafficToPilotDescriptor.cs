/*
 * Describes a double-valued information element read through one property, and exposes one shared
 * instance created when the type is first used. Its only unit, Unit.Symbol, is registered with the
 * range -20 to 20, and the same range is set again when that unit is prepared.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SinglePropertyAccessor(PropertyAccessorType.Property)]
    [Description(InformationElementIdentity.EvdoReverseLinkMaximumPowerOffsetTrafficToPilotId)]
    [MiscCategory(MiscCategory.NetworkAndLayer3Information)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class EvdoReverseLinkMaximumPowerOffsetTrafficToPilotDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once by the static initializer; Instance hands back this same object on every
        /// call.
        /// </summary>
        private static readonly EvdoReverseLinkMaximumPowerOffsetTrafficToPilotDescriptor OneAndOnlyInstance = new EvdoReverseLinkMaximumPowerOffsetTrafficToPilotDescriptor();

        public static EvdoReverseLinkMaximumPowerOffsetTrafficToPilotDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // OnPrepareUnit repeats these bounds, so a range change made here alone leaves the
            // registered unit and the prepared range disagreeing.
            base.Add(Unit.Symbol, -20, 20, UnitOptions.Standard);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-20, 20);
        }
    }
}
