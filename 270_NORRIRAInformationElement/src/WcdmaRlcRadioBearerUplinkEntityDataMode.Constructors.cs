// Written: the constructors that the elements and descriptors of WcdmaRlcRadioBearerUplinkEntityDataMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRlcRadioBearerUplinkEntityDataMode
    {
        public WcdmaRlcRadioBearerUplinkEntityDataMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaRlcRadioBearerMode>), WcdmaRlcRadioBearerUplinkEntityDataModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcRadioBearerUplinkEntityDataMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<WcdmaRlcRadioBearerMode> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<WcdmaRlcRadioBearerMode>(new System.Collections.Generic.List<WcdmaRlcRadioBearerMode>(value)), WcdmaRlcRadioBearerUplinkEntityDataModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcRadioBearerUplinkEntityDataMode(NORRIRA.Refinement.Contract.InformationElementContract<int[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<WcdmaRlcRadioBearerMode>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (WcdmaRlcRadioBearerMode)v))) : default(ReadOnlyCollection<WcdmaRlcRadioBearerMode>), WcdmaRlcRadioBearerUplinkEntityDataModeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
