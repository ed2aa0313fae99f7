// Written: the constructors that the elements and descriptors of WcdmaRlcAcknowledgedModeUplinkLogicalChannelId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRlcAcknowledgedModeUplinkLogicalChannelId
    {
        public WcdmaRlcAcknowledgedModeUplinkLogicalChannelId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkLogicalChannelId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(value)), WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeUplinkLogicalChannelId(NORRIRA.Refinement.Contract.InformationElementContract<byte[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<byte>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (byte)v))) : default(ReadOnlyCollection<byte>), WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
