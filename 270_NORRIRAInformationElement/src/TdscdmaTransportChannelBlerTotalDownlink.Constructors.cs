// Written: the constructors that the elements and descriptors of TdscdmaTransportChannelBlerTotalDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaTransportChannelBlerTotalDownlink
    {
        public TdscdmaTransportChannelBlerTotalDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), TdscdmaTransportChannelBlerTotalDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTransportChannelBlerTotalDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, TdscdmaTransportChannelBlerTotalDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTransportChannelBlerTotalDownlink(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? (contract.Value != double.MinValue ? new PercentageValue(contract.Value, NORRIRA.DataModel.Unit.Percent) : PercentageValue.InvalidValue) : default(PercentageValue), TdscdmaTransportChannelBlerTotalDownlinkDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
