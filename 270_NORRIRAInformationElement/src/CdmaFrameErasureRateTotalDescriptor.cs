/*
 * Describes the CdmaFrameErasureRateTotal element through attributes: its description identity,
 * its radio-environment and signal-quality categories, its statistical group, and the CDMA and
 * AMPS radio technologies. Unit handling comes from CdmaFrameErasureRateDescriptorBase. One
 * instance is created when the type is initialized and is exposed through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.WholeObject)]
    [MeasurementCategory(MeasurementCategory.RadioEnvironment)]
    [Description(InformationElementIdentity.CdmaFrameErasureRateTotal)]
    [RadioTechnology(RadioTechnology.Cdma),
     RadioTechnology(RadioTechnology.Amps)]
    [MiscCategory(MiscCategory.SignalQuality)]
    [Group(GroupCategory.Statistical)]
    public sealed partial class CdmaFrameErasureRateTotalDescriptor: CdmaFrameErasureRateDescriptorBase 
    {
        private static readonly CdmaFrameErasureRateTotalDescriptor OneAndOnlyInstance = new CdmaFrameErasureRateTotalDescriptor();

        public static CdmaFrameErasureRateTotalDescriptor Instance
        {
            get { return OneAndOnlyInstance;  }
        }
    }
}
