/*
 * Singleton descriptor for the EvdoDrcRateRequestedTotalAverage element, which holds double
 * values. It carries RadioTechnology attributes for both Cdma and Evdo, unlike the descriptors for
 * the other rate-requested elements. The element has one kilobits-per-second unit, limited to 0 to
 * 4000 in both OnAddUnits and OnPrepareUnit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{    
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Overall)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.RadioTechnologyData)]
    [Description(InformationElementIdentity.EvdoDrcRateRequestedTotalAverage)]
    public sealed partial class EvdoDrcRateRequestedTotalAverageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// One shared descriptor, built when the type is initialised.
        /// </summary>
        private static readonly EvdoDrcRateRequestedTotalAverageDescriptor OneAndOnlyInstance = new EvdoDrcRateRequestedTotalAverageDescriptor();
        public static EvdoDrcRateRequestedTotalAverageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Registers the only unit, with a lower limit of 0 and an upper limit of 4000.
            Add(Unit.KilobitPerSecond, 0, 4000, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Uses the same bounds as Add, so the two must be edited together.
            unitDescriptor.ValueRange.Set(0, 4000);
        }
    }
}
