// Written: the constructors that the elements and descriptors of EpsPuschModulationCodingScheme.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPuschModulationCodingScheme
    {
        public EpsPuschModulationCodingScheme(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsPuschModulationCodingSchemeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschModulationCodingScheme(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsPuschModulationCodingSchemeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
