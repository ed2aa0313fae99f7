// Written: the constructors that the elements and descriptors of GsmAmrCarrierToInterference.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;

    partial class GsmAmrCarrierToInterference
    {
        public GsmAmrCarrierToInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), GsmAmrCarrierToInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmAmrCarrierToInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, GsmAmrCarrierToInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
