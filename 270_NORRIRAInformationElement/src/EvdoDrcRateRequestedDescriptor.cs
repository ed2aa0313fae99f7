/*
 * Singleton descriptor for the EvdoDrcRateRequested element, which holds double values. It
 * declares a single kilobits-per-second unit limited to 0 to 4000. OnPrepareUnit applies that same
 * range to the unit descriptor, so both methods must change together.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.RadioTechnologyData)]
    [Description(InformationElementIdentity.EvdoDrcRateRequested)]
    [SinglePropertyAccessor(PropertyAccessorType.Overall)]
    public sealed partial class EvdoDrcRateRequestedDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Shared instance; the type is sealed and is reached only through Instance.
        /// </summary>
        private static readonly EvdoDrcRateRequestedDescriptor OneAndOnlyInstance = new EvdoDrcRateRequestedDescriptor();
        public static EvdoDrcRateRequestedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The only unit registered, so callers have a single unit to choose.
            Add(Unit.KilobitPerSecond, 0, 4000, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Matches the 0 to 4000 limits given to Add.
            unitDescriptor.ValueRange.Set(0, 4000);
        }
    }
}
