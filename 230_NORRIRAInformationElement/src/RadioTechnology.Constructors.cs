// Written: the constructors that the elements and descriptors of RadioTechnology.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System;
    using NORRIRA.Domain.Refinement.Contract;

    partial class RadioTechnology
    {
        public RadioTechnology(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.IdentityRepository.RadioTechnology), RadioTechnologyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RadioTechnology(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.IdentityRepository.RadioTechnology value)
            : base(value, RadioTechnologyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RadioTechnology(NORRIRA.Refinement.Contract.InformationElementContract<byte> contract)
            : base(contract.InContext ? (NORRIRA.IdentityRepository.RadioTechnology)contract.Value : default(NORRIRA.IdentityRepository.RadioTechnology), RadioTechnologyDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
