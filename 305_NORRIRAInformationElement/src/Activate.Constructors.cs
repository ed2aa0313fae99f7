// Written: the constructors that the elements and descriptors of Activate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class Activate
    {
        public Activate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(ActivateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public Activate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Boolean value)
            : base(value, ActivateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Activate(NORRIRA.Refinement.Contract.EventContract<bool> contract)
            : base((Boolean)contract.Value, ActivateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
