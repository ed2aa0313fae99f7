// Written: the constructors that the elements and descriptors of WcdmaTransportChannelDownlinkBlockErrorCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaTransportChannelDownlinkBlockErrorCount
    {
        public WcdmaTransportChannelDownlinkBlockErrorCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<System.Int16>), WcdmaTransportChannelDownlinkBlockErrorCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelDownlinkBlockErrorCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<System.Int16> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<System.Int16>(new System.Collections.Generic.List<System.Int16>(value)), WcdmaTransportChannelDownlinkBlockErrorCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaTransportChannelDownlinkBlockErrorCount(NORRIRA.Refinement.Contract.InformationElementContract<short[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<System.Int16>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (System.Int16)v))) : default(ReadOnlyCollection<System.Int16>), WcdmaTransportChannelDownlinkBlockErrorCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaTransportChannelDownlinkBlockErrorCountDescriptor
    {
        private WcdmaTransportChannelDownlinkBlockErrorCountDescriptor()
        {
            Initialize();
        }
    }
}
