// Written: the constructors that the elements and descriptors of CdmaSystemId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement.Contract;

    partial class CdmaSystemId
    {
        public CdmaSystemId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), CdmaSystemIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaSystemId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, CdmaSystemIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaSystemId(InformationElementContract<int> contract)
            : base(contract.InContext ? contract.Value : default(int), CdmaSystemIdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
