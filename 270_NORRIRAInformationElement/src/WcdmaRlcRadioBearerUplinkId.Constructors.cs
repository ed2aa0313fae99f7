// Written: the constructors that the elements and descriptors of WcdmaRlcRadioBearerUplinkId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRlcRadioBearerUplinkId
    {
        public WcdmaRlcRadioBearerUplinkId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), WcdmaRlcRadioBearerUplinkIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcRadioBearerUplinkId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(value)), WcdmaRlcRadioBearerUplinkIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcRadioBearerUplinkId(NORRIRA.Refinement.Contract.InformationElementContract<byte[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<byte>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (byte)v))) : default(ReadOnlyCollection<byte>), WcdmaRlcRadioBearerUplinkIdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
