// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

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
    public sealed partial class EpsPdcchDciFormatUsageDistributionAccumulated : InformationElementIReadOnlyDictionaryInt<EpsPdcchDciFormatUsageDistributionAccumulated>
    {
        public EpsPdcchDciFormatUsageDistributionAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, int>), EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcchDciFormatUsageDistributionAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, int> value)
            : base(value, EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdcchDciFormatUsageDistributionAccumulated(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, int>), EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschModulationCodingSchemeDistribution : InformationElementIReadOnlyDictionaryInt<EpsPdschModulationCodingSchemeDistribution>
    {
        public EpsPdschModulationCodingSchemeDistribution(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, int>), EpsPdschModulationCodingSchemeDistributionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschModulationCodingSchemeDistribution(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, int> value)
            : base(value, EpsPdschModulationCodingSchemeDistributionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschModulationCodingSchemeDistribution(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, int>), EpsPdschModulationCodingSchemeDistributionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschModulationDistribution : InformationElementIReadOnlyDictionaryInt<EpsPdschModulationDistribution>
    {
        public EpsPdschModulationDistribution(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, int>), EpsPdschModulationDistributionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschModulationDistribution(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, int> value)
            : base(value, EpsPdschModulationDistributionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschModulationDistribution(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, int>), EpsPdschModulationDistributionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaTimeslotCodeCount : InformationElementIReadOnlyDictionaryInt<TdscdmaTimeslotCodeCount>
    {
        public TdscdmaTimeslotCodeCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, int>), TdscdmaTimeslotCodeCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotCodeCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, int> value)
            : base(value, TdscdmaTimeslotCodeCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTimeslotCodeCount(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, int>), TdscdmaTimeslotCodeCountDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaTimeslotCodeSpreadingFactor : InformationElementIReadOnlyDictionaryInt<TdscdmaTimeslotCodeSpreadingFactor>
    {
        public TdscdmaTimeslotCodeSpreadingFactor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, int>), TdscdmaTimeslotCodeSpreadingFactorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotCodeSpreadingFactor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, int> value)
            : base(value, TdscdmaTimeslotCodeSpreadingFactorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTimeslotCodeSpreadingFactor(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, int>), TdscdmaTimeslotCodeSpreadingFactorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class CodingSchemeDownlinkUsageOwnData : InformationElementIReadOnlyDictionaryPercentageValue<CodingSchemeDownlinkUsageOwnData>
    {
        public CodingSchemeDownlinkUsageOwnData(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, PercentageValue>), CodingSchemeDownlinkUsageOwnDataDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CodingSchemeDownlinkUsageOwnData(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), CodingSchemeDownlinkUsageOwnDataDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CodingSchemeDownlinkUsageOwnData(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, PercentageValue>), CodingSchemeDownlinkUsageOwnDataDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
