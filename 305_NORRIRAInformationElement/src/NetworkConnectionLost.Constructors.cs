// Written: the constructors that the elements and descriptors of NetworkConnectionLost.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class NetworkConnectionLostDescriptor
    {
        private NetworkConnectionLostDescriptor()
        {
            Initialize();
        }
    }

    partial class NetworkConnectionLost
    {
        public NetworkConnectionLost(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(NetworkConnectionLostDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NetworkConnectionLost(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, NetworkConnectionLostDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
