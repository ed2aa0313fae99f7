// Written: the constructors that the elements and descriptors of CallSuccessCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class CallSuccessCount
    {
        public CallSuccessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), CallSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallSuccessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, CallSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallSuccessCount(InformationElementContract<Nullable<Int32>> contract)
            : base(contract.InContext ? (Int32)contract.Value : default(Int32), CallSuccessCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
