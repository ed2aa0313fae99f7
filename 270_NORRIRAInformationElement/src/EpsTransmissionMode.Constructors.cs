// Written: the constructors that the elements and descriptors of EpsTransmissionMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business;
    using NORRIRA.Business.Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsTransmissionModeDescriptor
    {
        private EpsTransmissionModeDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsTransmissionMode
    {
        public EpsTransmissionMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsTransmissionModeValue), EpsTransmissionModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTransmissionMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsTransmissionModeValue value)
            : base(value, EpsTransmissionModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsTransmissionMode(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (EpsTransmissionModeValue)contract.Value : default(EpsTransmissionModeValue), EpsTransmissionModeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
