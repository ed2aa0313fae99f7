/*
 * Describes the EVDO reverse rate power amplifier limit element as a single explicit property,
 * exposed through one shared instance. Its default unit is kilobits per second, bounded from 0 to
 * 1800.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.Handoff)]
    [SinglePropertyAccessor(PropertyAccessorType.Explicit)]
    [Description(InformationElementIdentity.EvdoReverseRatePowerAmplifierLimit)]
    public sealed partial class EvdoReverseRatePowerAmplifierLimitDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once when the type initializes, and every Instance read returns it.
        /// </summary>
        private static readonly EvdoReverseRatePowerAmplifierLimitDescriptor OneAndOnlyInstance = new EvdoReverseRatePowerAmplifierLimitDescriptor();

        public static EvdoReverseRatePowerAmplifierLimitDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.KilobitPerSecond, 0, 1800, UnitOptions.DefaultForMainProperty);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Keeps the prepared range equal to the 0 to 1800 bounds given in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 1800);
        }
    }
}
