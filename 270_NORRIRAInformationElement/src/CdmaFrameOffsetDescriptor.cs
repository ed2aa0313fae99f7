/*
 * Singleton descriptor for CdmaFrameOffset values held as double. Its attributes give its
 * description identity, the CDMA and AMPS radio technologies and the signal-quality category.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.WholeObject)]
    [Description(InformationElementIdentity.CdmaFrameOffset)]
    [RadioTechnology(RadioTechnology.Cdma),
     RadioTechnology(RadioTechnology.Amps)]
    [MiscCategory(MiscCategory.SignalQuality)]
    public sealed partial class CdmaFrameOffsetDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly CdmaFrameOffsetDescriptor OneAndOnlyInstance = new CdmaFrameOffsetDescriptor();

        public static CdmaFrameOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Registers LabViewTicks as the unit, with bounds 0 to 18.75.
            Add(Unit.LabViewTicks, 0, 18.75);
        }


        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The unit descriptor passed in gets the range 0 to 18.75, the same bounds given to
            // Add above, so a change to one must also be made in the other.
            unitDescriptor.ValueRange.Set(0, 18.75);
        }
    }
}
