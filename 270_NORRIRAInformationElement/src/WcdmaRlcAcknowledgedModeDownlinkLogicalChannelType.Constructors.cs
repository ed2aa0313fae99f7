// Written: the constructors that the elements and descriptors of WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;

namespace NORRIRA.InformationElement
{
    using System.Linq;
    using System.Collections.Generic;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;

    partial class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType
    {
        public WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>), WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<WcdmaRlcLogicalChannelTypeValue> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>(new System.Collections.Generic.List<WcdmaRlcLogicalChannelTypeValue>(value)), WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType(NORRIRA.Refinement.Contract.InformationElementContract<int[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (WcdmaRlcLogicalChannelTypeValue)v))) : default(ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>), WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
