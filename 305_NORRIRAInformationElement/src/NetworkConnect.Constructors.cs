// Written: the constructors that the elements and descriptors of NetworkConnect.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Net;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class NetworkConnectAttemptDescriptor
    {
        private NetworkConnectAttemptDescriptor()
        {
            Initialize();
        }
    }

    partial class NetworkConnectAttempt
    {
        public NetworkConnectAttempt(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(NetworkConnectAttemptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NetworkConnectAttempt(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NetworkConnectMode value)
            : base(value, NetworkConnectAttemptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class NetworkConnectDescriptor
    {
        private NetworkConnectDescriptor()
        {
            Initialize();
        }
    }

    partial class NetworkConnect
    {
        public NetworkConnect(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(NetworkConnectDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NetworkConnect(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NetworkConnectInformation value)
            : base(value, NetworkConnectDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal NetworkConnect(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NetworkConnectInformation(contract), NetworkConnectDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
