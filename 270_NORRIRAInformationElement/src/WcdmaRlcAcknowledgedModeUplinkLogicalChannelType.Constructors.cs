// Written: the constructors that the elements and descriptors of WcdmaRlcAcknowledgedModeUplinkLogicalChannelType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRlcAcknowledgedModeUplinkLogicalChannelType
    {
        public WcdmaRlcAcknowledgedModeUplinkLogicalChannelType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>), WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkLogicalChannelType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<WcdmaRlcLogicalChannelTypeValue> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>(new System.Collections.Generic.List<WcdmaRlcLogicalChannelTypeValue>(value)), WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeUplinkLogicalChannelType(NORRIRA.Refinement.Contract.InformationElementContract<int[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (WcdmaRlcLogicalChannelTypeValue)v))) : default(ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>), WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
