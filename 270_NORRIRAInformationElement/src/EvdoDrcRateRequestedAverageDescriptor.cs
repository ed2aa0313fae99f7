/*
 * Singleton descriptor for the EvdoDrcRateRequestedAverage element, which holds double values.
 * OnAddUnits registers kilobits per second as the only unit, with limits of 0 to 4000.
 * OnPrepareUnit then sets the same 0 to 4000 value range on each unit descriptor it is given.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.RadioTechnologyData)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [Description(InformationElementIdentity.EvdoDrcRateRequestedAverage)]
    [SinglePropertyAccessor(PropertyAccessorType.Overall)]
    public sealed partial class EvdoDrcRateRequestedAverageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once when the type is initialised; Instance hands out this shared object.
        /// </summary>
        private static readonly EvdoDrcRateRequestedAverageDescriptor OneAndOnlyInstance = new EvdoDrcRateRequestedAverageDescriptor();
        public static EvdoDrcRateRequestedAverageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Example: 4000 kbps is the upper bound, and 0 is the lower bound.
            Add(Unit.KilobitPerSecond, 0, 4000, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Keep these bounds matched with the ones passed to Add above.
            unitDescriptor.ValueRange.Set(0, 4000);
        }
    }
}
