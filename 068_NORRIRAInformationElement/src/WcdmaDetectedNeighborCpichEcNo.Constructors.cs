// Written: the constructors that the elements and descriptors of WcdmaDetectedNeighborCpichEcNo.cs are made with, which stood nowhere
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
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class WcdmaDetectedNeighborCpichEcNo
    {
        public WcdmaDetectedNeighborCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EcNo>), WcdmaDetectedNeighborCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaDetectedNeighborCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EcNo> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<EcNo>(System.Linq.Enumerable.ToList(value)), WcdmaDetectedNeighborCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDetectedNeighborCpichEcNo(InformationElementContract<Double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<EcNo>), WcdmaDetectedNeighborCpichEcNoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
