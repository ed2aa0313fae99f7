/*
 * Singleton descriptor for CdmaFsch0Enabled. Its attributes give its description identity, its
 * radio-environment and signal-quality categories, its statistical group and the CDMA and AMPS
 * technologies. It is typed on NotApplicable, uses NoAccess property access and overrides no unit
 * setup.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.NoAccess)]
    [MeasurementCategory(MeasurementCategory.RadioEnvironment)]
    [Description(InformationElementIdentity.CdmaFsch0Enabled)]
    [RadioTechnology(RadioTechnology.Cdma),
     RadioTechnology(RadioTechnology.Amps)]
    [MiscCategory(MiscCategory.SignalQuality)]
    [Group(GroupCategory.Statistical)]
    public sealed partial class CdmaFsch0EnabledDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly CdmaFsch0EnabledDescriptor OneAndOnlyInstance = new CdmaFsch0EnabledDescriptor();

        public static CdmaFsch0EnabledDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
