// Written: elements of one value that stood nowhere while their composers (and descriptors) did, written as their
// neighbouring elements of the same value are; and the two descriptors that stood nowhere.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class CdmaRlpRxFramesRetransmissionRate : InformationElement<CdmaRlpRxFramesRetransmissionRate, PercentageValue>
    {
        public CdmaRlpRxFramesRetransmissionRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), CdmaRlpRxFramesRetransmissionRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRlpRxFramesRetransmissionRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, CdmaRlpRxFramesRetransmissionRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class TdscdmaHsPdschAckRate : InformationElement<TdscdmaHsPdschAckRate, PercentageValue>
    {
        public TdscdmaHsPdschAckRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), TdscdmaHsPdschAckRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsPdschAckRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, TdscdmaHsPdschAckRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class PdchUtilizationControlDownlinkTotal : InformationElement<PdchUtilizationControlDownlinkTotal, PercentageValue>
    {
        public PdchUtilizationControlDownlinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), PdchUtilizationControlDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationControlDownlinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, PdchUtilizationControlDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class PdchUtilizationControlUplinkTotal : InformationElement<PdchUtilizationControlUplinkTotal, PercentageValue>
    {
        public PdchUtilizationControlUplinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), PdchUtilizationControlUplinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationControlUplinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, PdchUtilizationControlUplinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class PdchUtilizationFreeDataUplinkTotal : InformationElement<PdchUtilizationFreeDataUplinkTotal, PercentageValue>
    {
        public PdchUtilizationFreeDataUplinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), PdchUtilizationFreeDataUplinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationFreeDataUplinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, PdchUtilizationFreeDataUplinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class PdchUtilizationOtherDataDownlinkTotal : InformationElement<PdchUtilizationOtherDataDownlinkTotal, PercentageValue>
    {
        public PdchUtilizationOtherDataDownlinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), PdchUtilizationOtherDataDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationOtherDataDownlinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, PdchUtilizationOtherDataDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class PdchUtilizationOwnDataDownlinkTotal : InformationElement<PdchUtilizationOwnDataDownlinkTotal, PercentageValue>
    {
        public PdchUtilizationOwnDataDownlinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), PdchUtilizationOwnDataDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationOwnDataDownlinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, PdchUtilizationOwnDataDownlinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: one percentage, as its composer hands it; made as its neighbours with one percentage
    /// (CdmaRlpTxFramesRetransmissionRate). The class stood nowhere while its composer and descriptor did.
    /// </summary>
    public sealed partial class PdchUtilizationOwnDataUplinkTotal : InformationElement<PdchUtilizationOwnDataUplinkTotal, PercentageValue>
    {
        public PdchUtilizationOwnDataUplinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), PdchUtilizationOwnDataUplinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationOwnDataUplinkTotal(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, PdchUtilizationOwnDataUplinkTotalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: the CDMA average downlink throughput on layer RLP, which CdmaRlpThroughputComposer sends; made as
    /// its uplink twin CdmaRlpUplinkAverageThroughput. Element and descriptor stood nowhere.
    /// </summary>
    public sealed partial class CdmaRlpDownlinkAverageThroughput : InformationElement<CdmaRlpDownlinkAverageThroughput, Throughput>
    {
        public CdmaRlpDownlinkAverageThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), CdmaRlpDownlinkAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRlpDownlinkAverageThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, CdmaRlpDownlinkAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Written: describes <see cref="CdmaRlpDownlinkAverageThroughput"/> as its uplink twin's descriptor does; its identity is
    /// the one CdmaRlpThroughputComposer declares for it (forward = downlink; guess).
    /// </summary>
    [Description(InformationElementIdentity.CdmaForwardRlpThroughput)]
    [MiscCategory(MiscCategory.Unknown)]
    [SinglePropertyAccessor(PropertyAccessorType.FromDouble)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CDMA1x)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Any)]
    public sealed partial class CdmaRlpDownlinkAverageThroughputDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly CdmaRlpDownlinkAverageThroughputDescriptor OneAndOnlyInstance = new CdmaRlpDownlinkAverageThroughputDescriptor();

        private CdmaRlpDownlinkAverageThroughputDescriptor()
        {
            Initialize();
        }

        public static CdmaRlpDownlinkAverageThroughputDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            base.Add(Unit.Mbits_per_second, 0, 2000, UnitOptions.PreferredTechnology);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 2000);
        }
    }

    /// <summary>
    /// Written: describes <see cref="CdmaRfchRadioConfiguration"/> (the reverse fundamental channel's radio configuration) as
    /// the forward channel's twin CdmaFfchRadioConfigurationDescriptor does; it stood nowhere.
    /// </summary>
    [MiscCategory(MiscCategory.LTE_Cdma)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    [Description(InformationElementIdentity.CdmaRfchRadioConfiguration)]
    public sealed partial class CdmaRfchRadioConfigurationDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly CdmaRfchRadioConfigurationDescriptor OneAndOnlyInstance = new CdmaRfchRadioConfigurationDescriptor();

        private CdmaRfchRadioConfigurationDescriptor()
        {
            Initialize();
        }

        public static CdmaRfchRadioConfigurationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            base.Add(Unit.None, 1, 9, UnitOptions.Local | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(1, 9);
        }
    }
}
