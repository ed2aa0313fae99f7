// Written: the constructors that the elements and descriptors of GsmCarrierToInterference.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.GsmCarrierToInterference;

namespace NORRIRA.InformationElement
{
    partial class GsmCarrierToInterference
    {
        public GsmCarrierToInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmCarrierToInterferenceValue), GsmCarrierToInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCarrierToInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmCarrierToInterferenceValue value)
            : base(value, GsmCarrierToInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
