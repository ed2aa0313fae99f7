// Written: the constructors of the remaining elements (their bases take the value in another form),
// which stood nowhere: an element out of context, with its value, and from its contract where its descriptor makes it
// from one. The composers hand their value as they hold it; the dictionary-of-enum elements read their contract with
// 089's AsReadOnlyDictionary, the bandwidth element with its own AsReadOnlyCollection.

using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.InformationElement
{
    partial class CdmaNarrowbandInterfererType
    {
        public CdmaNarrowbandInterfererType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, CdmaNarrowbandInterfererTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaNarrowbandInterfererType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, InterfererTypeValue> value)
            : base(value, CdmaNarrowbandInterfererTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaNarrowbandInterfererType(InformationElementContract<IDictionary<int, int>> contract)
            : base(AsReadOnlyDictionary(contract), CdmaNarrowbandInterfererTypeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsMimoScannedEstimatedRankType
    {
        public EpsMimoScannedEstimatedRankType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsMimoScannedEstimatedRankTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedEstimatedRankType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, EpsMimoScannedEstimatedRankTypeValue> value)
            : base(value, EpsMimoScannedEstimatedRankTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedEstimatedRankType(InformationElementContract<IDictionary<int, int>> contract)
            : base(AsReadOnlyDictionary(contract), EpsMimoScannedEstimatedRankTypeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaScannedTimeOffsetSlotPos
    {
        public WcdmaScannedTimeOffsetSlotPos(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaScannedTimeOffsetSlotPosDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedTimeOffsetSlotPos(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, short> value)
            : base(value, WcdmaScannedTimeOffsetSlotPosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WcdmaScannedUplinkInterference
    {
        public WcdmaScannedUplinkInterference(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaScannedUplinkInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedUplinkInterference(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, double> value)
            : base(value, WcdmaScannedUplinkInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WcdmaScanningContinuousWaveBandwidth
    {
        public WcdmaScanningContinuousWaveBandwidth(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaScanningContinuousWaveBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScanningContinuousWaveBandwidth(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<WcdmaScanningContinuousWaveBandwidthValue> value)
            : base(new List<WcdmaScanningContinuousWaveBandwidthValue>(value).AsReadOnly(), WcdmaScanningContinuousWaveBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScanningContinuousWaveBandwidth(InformationElementContract<int[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScanningContinuousWaveBandwidthDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
