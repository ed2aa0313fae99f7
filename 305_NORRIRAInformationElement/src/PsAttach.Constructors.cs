// Written: the constructors that the elements and descriptors of PsAttach.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Refinement.InformationElement;
    using Business;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.Utility.Event.Misc;

    partial class PsAttach
    {
        public PsAttach(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PsAttachDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PsAttach(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PsAttachInformation value)
            : base(value, PsAttachDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PsAttach(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new PsAttachInformation(contract), PsAttachDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
