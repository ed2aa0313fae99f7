// Written: the constructors that the elements and descriptors of EpsTransmissionScheme.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business.Eps;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsTransmissionScheme
    {
        public EpsTransmissionScheme(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsTransmissionSchemeValue), EpsTransmissionSchemeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTransmissionScheme(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsTransmissionSchemeValue value)
            : base(value, EpsTransmissionSchemeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsTransmissionScheme(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (EpsTransmissionSchemeValue)contract.Value : default(EpsTransmissionSchemeValue), EpsTransmissionSchemeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
