// Written: the constructors that the elements and descriptors of WcdmaDetectedNeighborPathloss.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class WcdmaDetectedNeighborPathloss
    {
        public WcdmaDetectedNeighborPathloss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), WcdmaDetectedNeighborPathlossDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaDetectedNeighborPathloss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(System.Linq.Enumerable.ToList(value)), WcdmaDetectedNeighborPathlossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDetectedNeighborPathloss(InformationElementContract<byte[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<byte>), WcdmaDetectedNeighborPathlossDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaDetectedNeighborPathlossDescriptor
    {
        private WcdmaDetectedNeighborPathlossDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
