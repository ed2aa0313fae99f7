// Written: the elements whose composers and descriptors stand in this part but which stood nowhere: the LTE cell's
// GERAN ARFCN list and the Wi-Fi scan lists (one item per access point). Each sits on 089's (or 055's) list base of
// its item type, holds what its composer hands it read-only, and goes as the contract its descriptor names;
// constructed as the other elements are.

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCellGeranArfcn : InformationElementIReadOnlyListGsmArfcn<EpsCellGeranArfcn>
    {
        public EpsCellGeranArfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsCellGeranArfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellGeranArfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmArfcn> value)
            : base(value.ToList().AsReadOnly(), EpsCellGeranArfcnDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal EpsCellGeranArfcn(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, EpsCellGeranArfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WifiBssid : InformationElementIReadOnlyListString<WifiBssid>
    {
        public WifiBssid(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WifiBssidDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WifiBssid(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList().AsReadOnly(), WifiBssidDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WifiBssid(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, WifiBssidDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WifiCapabilities : InformationElementIReadOnlyListString<WifiCapabilities>
    {
        public WifiCapabilities(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WifiCapabilitiesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WifiCapabilities(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList().AsReadOnly(), WifiCapabilitiesDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WifiCapabilities(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, WifiCapabilitiesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WifiSsid : InformationElementIReadOnlyListString<WifiSsid>
    {
        public WifiSsid(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WifiSsidDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WifiSsid(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList().AsReadOnly(), WifiSsidDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WifiSsid(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, WifiSsidDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WifiChannel : InformationElementIReadOnlyListNullableInt<WifiChannel>
    {
        public WifiChannel(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WifiChannelDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WifiChannel(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int?> value)
            : base(value.ToList().AsReadOnly(), WifiChannelDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WifiChannel(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, WifiChannelDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // The frequencies go as megahertz (the descriptor's default unit); a missing one as null.
    public sealed partial class WifiFrequency : InformationElementIReadOnlyList<WifiFrequency, Frequency>
    {
        public WifiFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WifiFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WifiFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(value.ToList().AsReadOnly(), WifiFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WifiFrequency(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? contract.Value.Select(mhz => mhz.HasValue ? new Frequency(mhz.Value, Unit.Megahertz) : new Frequency()).ToList().AsReadOnly() : null, WifiFrequencyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit).HasValue;
        }

        protected override double? ItemToDouble(Frequency value, Unit unit)
        {
            return value == null ? null : value.ToDouble(unit);
        }

        protected override string ItemToString(Frequency value, Unit unit)
        {
            return value == null || !value.IsValid ? string.Empty : value.ToString(unit);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, () => Value.Select(frequency => frequency == null ? null : frequency.ToDouble(Unit.Megahertz)).ToArray());
        }
    }
}
