// Written: the constructors that the elements and descriptors of WcdmaDetectedNeighborScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Business;
    using DataModel;
    using Description = Domain.Refinement.DescriptionAttribute;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class WcdmaDetectedNeighborScramblingCode
    {
        public WcdmaDetectedNeighborScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<ScramblingCode>), WcdmaDetectedNeighborScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaDetectedNeighborScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<ScramblingCode> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<ScramblingCode>(System.Linq.Enumerable.ToList(value)), WcdmaDetectedNeighborScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDetectedNeighborScramblingCode(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<ScramblingCode>), WcdmaDetectedNeighborScramblingCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaDetectedNeighborScramblingCodeDescriptor
    {
        private WcdmaDetectedNeighborScramblingCodeDescriptor()
        {
            Initialize();
        }
    }
}
