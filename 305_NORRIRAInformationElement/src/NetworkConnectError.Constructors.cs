// Written: the constructors that the elements and descriptors of NetworkConnectError.cs are made with, which stood nowhere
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
using NORRIRA.Services;

namespace NORRIRA.InformationElement
{
    partial class NetworkConnectErrorDescriptor
    {
        private NetworkConnectErrorDescriptor()
        {
            Initialize();
        }
    }

    partial class NetworkConnectError
    {
        public NetworkConnectError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(NetworkConnectErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NetworkConnectError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, NetworkConnectErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
