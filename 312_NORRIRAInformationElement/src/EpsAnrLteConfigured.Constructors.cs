// Written: the constructors that the elements and descriptors of EpsAnrLteConfigured.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsAnrLteConfigured
    {
        public EpsAnrLteConfigured(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(AnrLteConfiguredValue), EpsAnrLteConfiguredDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAnrLteConfigured(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AnrLteConfiguredValue value)
            : base(value, EpsAnrLteConfiguredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
