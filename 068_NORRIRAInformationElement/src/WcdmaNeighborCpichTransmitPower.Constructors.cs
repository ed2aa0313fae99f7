// Written: the constructors that the elements and descriptors of WcdmaNeighborCpichTransmitPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaNeighborCpichTransmitPower
    {
        public WcdmaNeighborCpichTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int16>), WcdmaNeighborCpichTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaNeighborCpichTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Int16> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<Int16>(System.Linq.Enumerable.ToList(value)), WcdmaNeighborCpichTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaNeighborCpichTransmitPower(InformationElementContract<Int16[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<Int16>), WcdmaNeighborCpichTransmitPowerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
