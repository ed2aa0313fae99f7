// Written: the constructors that the elements and descriptors of WcdmaRlcRadioBearerDownlinkId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRlcRadioBearerDownlinkId
    {
        public WcdmaRlcRadioBearerDownlinkId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Byte>), WcdmaRlcRadioBearerDownlinkIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcRadioBearerDownlinkId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new System.Collections.Generic.List<Byte>(value)), WcdmaRlcRadioBearerDownlinkIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcRadioBearerDownlinkId(NORRIRA.Refinement.Contract.InformationElementContract<byte[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<Byte>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (Byte)v))) : default(ReadOnlyCollection<Byte>), WcdmaRlcRadioBearerDownlinkIdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
