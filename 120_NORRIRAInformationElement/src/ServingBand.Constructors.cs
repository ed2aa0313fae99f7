// Written: the constructors that the elements and descriptors of ServingBand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    partial class ServingBand
    {
        public ServingBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Band), ServingBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ServingBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Band value)
            : base(value, ServingBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ServingBand(InformationElementContract<String[]> contract)
            : base(contract.InContext ? ExtractBand(contract) : default(Band), ServingBandDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
