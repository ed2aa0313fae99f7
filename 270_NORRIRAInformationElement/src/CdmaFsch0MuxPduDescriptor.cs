/*
 * Singleton descriptor for CdmaFsch0MuxPdu. Its attributes give the ChannelType enumeration it
 * contains, its description identity, its radio-environment and signal-quality categories, its
 * statistical group and the CDMA and AMPS technologies. It is typed on NotApplicable, uses
 * NoAccess property access and overrides no unit setup.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.NoAccess)]
    [ContainedEnumeration(typeof(ChannelType))]
    [MeasurementCategory(MeasurementCategory.RadioEnvironment)]
    [Description(InformationElementIdentity.CdmaFsch0MuxPdu)]
    [RadioTechnology(RadioTechnology.Cdma),
     RadioTechnology(RadioTechnology.Amps)]
    [MiscCategory(MiscCategory.SignalQuality)]
    [Group(GroupCategory.Statistical)]
    public sealed partial class CdmaFsch0MuxPduDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly CdmaFsch0MuxPduDescriptor oneAndOnlyInstance = new CdmaFsch0MuxPduDescriptor();
        public static CdmaFsch0MuxPduDescriptor Instance
        {
            get { return oneAndOnlyInstance; }
        }
    }
}
