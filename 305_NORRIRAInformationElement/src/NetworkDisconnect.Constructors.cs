// Written: the constructors that the elements and descriptors of NetworkDisconnect.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class NetworkDisconnectDescriptor
    {
        private NetworkDisconnectDescriptor()
        {
            Initialize();
        }
    }

    partial class NetworkDisconnect
    {
        public NetworkDisconnect(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(NetworkDisconnectDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NetworkDisconnect(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, NetworkDisconnectDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
