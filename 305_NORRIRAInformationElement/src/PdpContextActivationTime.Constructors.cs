// Written: the constructors that the elements and descriptors of PdpContextActivationTime.cs are made with, which stood nowhere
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
    partial class PdpContextActivationTime
    {
        public PdpContextActivationTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PdpContextActivationTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PdpContextActivationTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, PdpContextActivationTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpContextActivationTime(NORRIRA.Refinement.Contract.EventContract<double?> contract)
            : base(ContractValues.ToDuration(contract.Value, NORRIRA.DataModel.Unit.Millisecond), PdpContextActivationTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
