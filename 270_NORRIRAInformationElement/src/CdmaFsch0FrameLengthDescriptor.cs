/*
 * Singleton descriptor for CdmaFsch0FrameLength. Its attributes give its description identity, its
 * radio-environment and signal-quality categories, its statistical group and the CDMA and AMPS
 * technologies. Its unit handling comes from DataSizeDescriptorBase.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.WholeObject)]
    [MeasurementCategory(MeasurementCategory.RadioEnvironment)]
    [Description(InformationElementIdentity.CdmaFsch0FrameLength)]
    [RadioTechnology(RadioTechnology.Cdma),
     RadioTechnology(RadioTechnology.Amps)]
    [MiscCategory(MiscCategory.SignalQuality)]
    [Group(GroupCategory.Statistical)]
    public sealed partial class CdmaFsch0FrameLengthDescriptor : DataSizeDescriptorBase
    {
        private static readonly CdmaFsch0FrameLengthDescriptor OneAndOnlyInstance = new CdmaFsch0FrameLengthDescriptor();
        public static CdmaFsch0FrameLengthDescriptor Instance
        {
            get { return OneAndOnlyInstance;  }
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Sets the range to 0 through 65535 for whichever unit descriptor is passed in, so the
            // same numeric bound holds whatever unit is prepared.
            unitDescriptor.ValueRange.Set(0, 65535);
        }
    }
}
