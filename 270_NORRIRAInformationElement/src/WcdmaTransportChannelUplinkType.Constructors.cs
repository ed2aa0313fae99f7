// Written: the constructors that the elements and descriptors of WcdmaTransportChannelUplinkType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaTransportChannelUplinkType
    {
        public WcdmaTransportChannelUplinkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaTransportChannelType>), WcdmaTransportChannelUplinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelUplinkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<WcdmaTransportChannelType> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<WcdmaTransportChannelType>(new System.Collections.Generic.List<WcdmaTransportChannelType>(value)), WcdmaTransportChannelUplinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
