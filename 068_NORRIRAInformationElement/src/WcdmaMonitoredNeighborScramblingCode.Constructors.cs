// Written: the constructors that the elements and descriptors of WcdmaMonitoredNeighborScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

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
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;

namespace NORRIRA.InformationElement
{
    partial class WcdmaMonitoredNeighborScramblingCode
    {
        public WcdmaMonitoredNeighborScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<ScramblingCode>), WcdmaMonitoredNeighborScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaMonitoredNeighborScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<ScramblingCode> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<ScramblingCode>(System.Linq.Enumerable.ToList(value)), WcdmaMonitoredNeighborScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaMonitoredNeighborScramblingCode(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<ScramblingCode>), WcdmaMonitoredNeighborScramblingCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaMonitoredNeighborScramblingCodeDescriptor
    {
        private WcdmaMonitoredNeighborScramblingCodeDescriptor()
        {
            Initialize();
        }
    }
}
