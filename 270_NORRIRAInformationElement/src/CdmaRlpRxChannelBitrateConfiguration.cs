// Written: the CDMA RLP receive channel bit rate configuration (element, descriptor, composer base) that 311
// RefinementShared and 352 Qualcomm compose and that stood nowhere; made as its transmit twin
// CdmaRlpTxChannelBitrateConfiguration with the names changed.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaRlpRxChannelBitrateConfiguration : InformationElementIReadOnlyListThroughput<CdmaRlpRxChannelBitrateConfiguration>
    {
        public CdmaRlpRxChannelBitrateConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), CdmaRlpRxChannelBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRlpRxChannelBitrateConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, CdmaRlpRxChannelBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CdmaRlpRxChannelBitrateConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), CdmaRlpRxChannelBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaRlpRxChannelBitrateConfiguration(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), CdmaRlpRxChannelBitrateConfigurationDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
