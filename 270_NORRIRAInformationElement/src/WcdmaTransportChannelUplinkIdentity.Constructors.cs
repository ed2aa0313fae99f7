// Written: the constructors that the elements and descriptors of WcdmaTransportChannelUplinkIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    partial class WcdmaTransportChannelUplinkIdentity
    {
        public WcdmaTransportChannelUplinkIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), WcdmaTransportChannelUplinkIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelUplinkIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(value)), WcdmaTransportChannelUplinkIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // From its contract (the descriptor's FromContract hands the contract over with an as cast).
        internal WcdmaTransportChannelUplinkIdentity(NORRIRA.Refinement.Contract.InformationElementContract<byte[]> contract)
            : base(contract.InContext ? new System.Collections.ObjectModel.ReadOnlyCollection<byte>(contract.Value) : default(System.Collections.ObjectModel.ReadOnlyCollection<byte>), WcdmaTransportChannelUplinkIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
