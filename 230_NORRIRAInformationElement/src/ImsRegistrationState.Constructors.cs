// Written: the constructors that the elements and descriptors of ImsRegistrationState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class ImsRegistrationState
    {
        public ImsRegistrationState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ImsRegistrationStateValue), ImsRegistrationStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ImsRegistrationState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ImsRegistrationStateValue value)
            : base(value, ImsRegistrationStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ImsRegistrationState(InformationElementContract<byte> contract)
            : base(contract.InContext ? (ImsRegistrationStateValue)contract.Value : default(ImsRegistrationStateValue), ImsRegistrationStateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
