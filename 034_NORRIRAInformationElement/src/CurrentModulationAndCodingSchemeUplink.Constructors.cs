// Written: the constructors that the elements and descriptors of CurrentModulationAndCodingSchemeUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CurrentModulationAndCodingSchemeUplink
    {
        public CurrentModulationAndCodingSchemeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CodingScheme), CurrentModulationAndCodingSchemeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CurrentModulationAndCodingSchemeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CodingScheme value)
            : base(value, CurrentModulationAndCodingSchemeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
