// Written: the constructors that the elements and descriptors of 01_WcdmaActiveSetScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using Contract = NORRIRA.Domain.Refinement.Contract;

    partial class WcdmaActiveSetScramblingCodeDescriptor
    {
        private WcdmaActiveSetScramblingCodeDescriptor()
        {
            Initialize();
        }
    }

    partial class WcdmaActiveSetScramblingCode
    {
        public WcdmaActiveSetScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<ScramblingCode>), WcdmaActiveSetScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Business.ScramblingCode> value)
            : base(new System.Collections.Generic.List<NORRIRA.Business.ScramblingCode>(value).AsReadOnly(), WcdmaActiveSetScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetScramblingCode(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<ScramblingCode>), WcdmaActiveSetScramblingCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
