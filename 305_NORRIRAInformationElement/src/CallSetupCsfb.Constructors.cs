// Written: the constructors that the elements and descriptors of CallSetupCsfb.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;

    partial class CallSetupCsfb
    {
        public CallSetupCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallSetupCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallSetupCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallSetupInformation value)
            : base(value, CallSetupCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallSetupCsfb(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallSetupInformation(contract), CallSetupCsfbDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
