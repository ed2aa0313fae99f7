// Written: the constructors that the elements and descriptors of NetworkDisconnectError.cs are made with, which stood nowhere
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
    partial class NetworkDisconnectErrorDescriptor
    {
        private NetworkDisconnectErrorDescriptor()
        {
            Initialize();
        }
    }

    partial class NetworkDisconnectError
    {
        public NetworkDisconnectError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(NetworkDisconnectErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NetworkDisconnectError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, NetworkDisconnectErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
