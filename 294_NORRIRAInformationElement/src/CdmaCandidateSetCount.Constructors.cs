// Written: the constructors that the elements and descriptors of CdmaCandidateSetCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    partial class CdmaCandidateSetCount
    {
        public CdmaCandidateSetCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaCandidateSetCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaCandidateSetCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaCandidateSetCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaCandidateSetCount(InformationElementContract<byte> contract)
            : base(contract.InContext ? contract.Value : default(byte), CdmaCandidateSetCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
