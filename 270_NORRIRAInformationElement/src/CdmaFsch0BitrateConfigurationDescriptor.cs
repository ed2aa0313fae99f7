/*
 * Singleton descriptor for CdmaFsch0BitrateConfiguration. Its attributes give its description
 * identity, the CDMA and AMPS radio technologies and the signal-quality category, and it is typed
 * on double for unit handling.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.WholeObject)]
    [Description(InformationElementIdentity.CdmaFsch0BitrateConfiguration)]
    [RadioTechnology(RadioTechnology.Cdma),
     RadioTechnology(RadioTechnology.Amps)]
    [MiscCategory(MiscCategory.SignalQuality)]
    public sealed partial class CdmaFsch0BitrateConfigurationDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly CdmaFsch0BitrateConfigurationDescriptor OneAndOnlyInstance = new CdmaFsch0BitrateConfigurationDescriptor();

        public static CdmaFsch0BitrateConfigurationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // BitsPerSecond is the registered unit, bounded from 0 to 162600.
            Add(Unit.BitsPerSecond, 0, 162600);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The unit descriptor passed in gets the range 0 to 162600, the same bounds passed to
            // Add in OnAddUnits, so the two must change together.
            unitDescriptor.ValueRange.Set(0, 162600);
        }

    }
}
