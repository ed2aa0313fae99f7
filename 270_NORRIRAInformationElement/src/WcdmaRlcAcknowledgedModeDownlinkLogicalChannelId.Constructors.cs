// Written: the constructors that the elements and descriptors of WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using Refinement.InformationElement;

    partial class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId
    {
        public WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(value)), WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId(NORRIRA.Refinement.Contract.InformationElementContract<byte[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<byte>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(contract.Value, v => (byte)v))) : default(ReadOnlyCollection<byte>), WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
