// Written: the constructors that the elements and descriptors of WcdmaDetectedNeighborCpichTransmitPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Runtime;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class WcdmaDetectedNeighborCpichTransmitPower
    {
        public WcdmaDetectedNeighborCpichTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), WcdmaDetectedNeighborCpichTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaDetectedNeighborCpichTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<short>(System.Linq.Enumerable.ToList(value)), WcdmaDetectedNeighborCpichTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDetectedNeighborCpichTransmitPower(InformationElementContract<short[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<short>), WcdmaDetectedNeighborCpichTransmitPowerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaDetectedNeighborCpichTransmitPowerDescriptor
    {
        private WcdmaDetectedNeighborCpichTransmitPowerDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
