// Written: element classes of the scanning part that stood nowhere while their composers and descriptors did
// (constructors in the common form). Each is built on 089's list or dictionary base of the value type
// its composer hands (which shows the items and makes the contract its descriptor reads back); the value is
// copied, as the composers clear and reuse their working containers. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    // CdmaEvdoPilotScanChannelNumber: the channel numbers of the EV-DO pilot scan, sent by CdmaEvdoPilotScanChannelNumberComposer.
    public sealed partial class CdmaEvdoPilotScanChannelNumber : InformationElementIReadOnlyListCdmaChannelNumber<CdmaEvdoPilotScanChannelNumber>
    {
        public CdmaEvdoPilotScanChannelNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<CdmaChannelNumber>), CdmaEvdoPilotScanChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoPilotScanChannelNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<CdmaChannelNumber> value)
            : base(new List<CdmaChannelNumber>(value).AsReadOnly(), CdmaEvdoPilotScanChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaEvdoPilotScanChannelNumber(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaEvdoPilotScanChannelNumberDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaEvdoPilotScanIo: the Io of each EV-DO pilot scan channel, sent by CdmaEvdoPilotScanIoComposer.
    public sealed partial class CdmaEvdoPilotScanIo : InformationElementIReadOnlyListReceivedSignalStrength<CdmaEvdoPilotScanIo>
    {
        public CdmaEvdoPilotScanIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), CdmaEvdoPilotScanIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoPilotScanIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), CdmaEvdoPilotScanIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaEvdoPilotScanIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaEvdoPilotScanIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaEvdoPilotScanPilotPn: the PN offsets of the EV-DO pilot scan, keyed by channel and pilot, sent by CdmaEvdoPilotScanPilotPnComposer.
    public sealed partial class CdmaEvdoPilotScanPilotPn : InformationElementIReadOnlyDictionaryInt<CdmaEvdoPilotScanPilotPn>
    {
        public CdmaEvdoPilotScanPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, int>), CdmaEvdoPilotScanPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoPilotScanPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, int>> value)
            : base(new ReadOnlyDictionary<int, int>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), CdmaEvdoPilotScanPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaEvdoPilotScanPilotPn(InformationElementContract<IDictionary<int, int>> contract)
            : base(AsReadOnlyDictionary(contract), CdmaEvdoPilotScanPilotPnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaEvdoRssiScanChannelNumber: the channel numbers of the EV-DO RSSI scan, sent by CdmaEvdoRssiScanChannelNumberComposer.
    public sealed partial class CdmaEvdoRssiScanChannelNumber : InformationElementIReadOnlyListCdmaChannelNumber<CdmaEvdoRssiScanChannelNumber>
    {
        public CdmaEvdoRssiScanChannelNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<CdmaChannelNumber>), CdmaEvdoRssiScanChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoRssiScanChannelNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<CdmaChannelNumber> value)
            : base(new List<CdmaChannelNumber>(value).AsReadOnly(), CdmaEvdoRssiScanChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaEvdoRssiScanChannelNumber(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaEvdoRssiScanChannelNumberDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaEvdoRssiScanRssi: the RSSI of each EV-DO RSSI scan channel, sent by CdmaEvdoRssiScanRssiComposer.
    public sealed partial class CdmaEvdoRssiScanRssi : InformationElementIReadOnlyListReceivedSignalStrength<CdmaEvdoRssiScanRssi>
    {
        public CdmaEvdoRssiScanRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), CdmaEvdoRssiScanRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoRssiScanRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), CdmaEvdoRssiScanRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaEvdoRssiScanRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaEvdoRssiScanRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaScannedCodeDomainCodeEc: the Ec of each Walsh code of the CDMA code domain scan, sent by CdmaScannedCodeDomainComposer.
    public sealed partial class CdmaScannedCodeDomainCodeEc : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<CdmaScannedCodeDomainCodeEc>
    {
        public CdmaScannedCodeDomainCodeEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, ReceivedSignalCodePower>), CdmaScannedCodeDomainCodeEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedCodeDomainCodeEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, ReceivedSignalCodePower>> value)
            : base(new ReadOnlyDictionary<int, ReceivedSignalCodePower>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), CdmaScannedCodeDomainCodeEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaScannedCodeDomainCodeEc(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), CdmaScannedCodeDomainCodeEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaScannedCodeDomainIo: the Io of each CDMA code domain scan, sent by CdmaScannedCodeDomainComposer.
    public sealed partial class CdmaScannedCodeDomainIo : InformationElementIReadOnlyListReceivedSignalStrength<CdmaScannedCodeDomainIo>
    {
        public CdmaScannedCodeDomainIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), CdmaScannedCodeDomainIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedCodeDomainIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), CdmaScannedCodeDomainIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaScannedCodeDomainIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaScannedCodeDomainIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaScannedSpectrumFrequency: the frequencies of the CDMA spectrum scan, sent by CdmaScannedSpectrumComposer.
    public sealed partial class CdmaScannedSpectrumFrequency : InformationElementIReadOnlyListFrequency<CdmaScannedSpectrumFrequency>
    {
        public CdmaScannedSpectrumFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), CdmaScannedSpectrumFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedSpectrumFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(new List<Frequency>(value).AsReadOnly(), CdmaScannedSpectrumFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaScannedSpectrumFrequency(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaScannedSpectrumFrequencyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // CdmaScannedSpectrumRssi: the RSSI at each frequency of the CDMA spectrum scan, sent by CdmaScannedSpectrumComposer.
    public sealed partial class CdmaScannedSpectrumRssi : InformationElementIReadOnlyListReceivedSignalStrength<CdmaScannedSpectrumRssi>
    {
        public CdmaScannedSpectrumRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), CdmaScannedSpectrumRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedSpectrumRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), CdmaScannedSpectrumRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaScannedSpectrumRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaScannedSpectrumRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsEnhancedPowerScanFrequencies: the frequencies of the LTE enhanced power scan, sent by EpsEnhancedPowerScanFrequenciesComposer.
    public sealed partial class EpsEnhancedPowerScanFrequencies : InformationElementIReadOnlyListFrequency<EpsEnhancedPowerScanFrequencies>
    {
        public EpsEnhancedPowerScanFrequencies(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), EpsEnhancedPowerScanFrequenciesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsEnhancedPowerScanFrequencies(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(new List<Frequency>(value).AsReadOnly(), EpsEnhancedPowerScanFrequenciesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsEnhancedPowerScanFrequencies(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsEnhancedPowerScanFrequenciesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsEnhancedPowerScanSignalStrength: the signal strength at each frequency of the LTE enhanced power scan, sent by EpsEnhancedPowerScanSignalStrengthComposer.
    public sealed partial class EpsEnhancedPowerScanSignalStrength : InformationElementIReadOnlyListReceivedSignalStrength<EpsEnhancedPowerScanSignalStrength>
    {
        public EpsEnhancedPowerScanSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), EpsEnhancedPowerScanSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsEnhancedPowerScanSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), EpsEnhancedPowerScanSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsEnhancedPowerScanSignalStrength(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsEnhancedPowerScanSignalStrengthDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsMimoScannedConditionNumber2X2: the 2x2 MIMO condition numbers, keyed by cell and subcarrier, sent by EpsMimoScannedConditionNumber2X2Composer.
    public sealed partial class EpsMimoScannedConditionNumber2X2 : InformationElementIReadOnlyDictionaryMimoConditionNumber<EpsMimoScannedConditionNumber2X2>
    {
        public EpsMimoScannedConditionNumber2X2(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, MimoConditionNumber>), EpsMimoScannedConditionNumber2X2Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedConditionNumber2X2(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, MimoConditionNumber>> value)
            : base(new ReadOnlyDictionary<int, MimoConditionNumber>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsMimoScannedConditionNumber2X2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedConditionNumber2X2(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), EpsMimoScannedConditionNumber2X2Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsMimoScannedConditionNumber2X4: the 2x4 MIMO condition numbers, keyed by EARFCN and cell, sent by EpsMimoScannedConditionNumber2X4Composer.
    public sealed partial class EpsMimoScannedConditionNumber2X4 : InformationElementIReadOnlyDictionaryMimoConditionNumber<EpsMimoScannedConditionNumber2X4>
    {
        public EpsMimoScannedConditionNumber2X4(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, MimoConditionNumber>), EpsMimoScannedConditionNumber2X4Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedConditionNumber2X4(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, MimoConditionNumber>> value)
            : base(new ReadOnlyDictionary<int, MimoConditionNumber>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsMimoScannedConditionNumber2X4Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedConditionNumber2X4(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), EpsMimoScannedConditionNumber2X4Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsMimoScannedEstimatedRank2X2: the estimated 2x2 MIMO ranks, keyed by EARFCN and cell, sent by EpsMimoScannedRankComposer.
    public sealed partial class EpsMimoScannedEstimatedRank2X2 : InformationElementIReadOnlyDictionaryByte<EpsMimoScannedEstimatedRank2X2>
    {
        public EpsMimoScannedEstimatedRank2X2(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsMimoScannedEstimatedRank2X2Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedEstimatedRank2X2(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, byte>> value)
            : base(new ReadOnlyDictionary<int, byte>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsMimoScannedEstimatedRank2X2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedEstimatedRank2X2(InformationElementContract<IDictionary<int, byte>> contract)
            : base(AsReadOnlyDictionary(contract), EpsMimoScannedEstimatedRank2X2Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsMimoScannedEstimatedRank2X4: the estimated 2x4 MIMO ranks, sent by EpsMimoScannedRankComposer.
    public sealed partial class EpsMimoScannedEstimatedRank2X4 : InformationElementIReadOnlyDictionaryByte<EpsMimoScannedEstimatedRank2X4>
    {
        public EpsMimoScannedEstimatedRank2X4(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsMimoScannedEstimatedRank2X4Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedEstimatedRank2X4(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, byte>> value)
            : base(new ReadOnlyDictionary<int, byte>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsMimoScannedEstimatedRank2X4Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedEstimatedRank2X4(InformationElementContract<IDictionary<int, byte>> contract)
            : base(AsReadOnlyDictionary(contract), EpsMimoScannedEstimatedRank2X4Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsMimoScannedNoOfReceiveAntennas: the number of receive antennas per scanned EARFCN, sent by EpsMimoScannedNoOfReceiveAntennasComposer.
    public sealed partial class EpsMimoScannedNoOfReceiveAntennas : InformationElementIReadOnlyListNullableByte<EpsMimoScannedNoOfReceiveAntennas>
    {
        public EpsMimoScannedNoOfReceiveAntennas(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte?>), EpsMimoScannedNoOfReceiveAntennasDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedNoOfReceiveAntennas(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(new List<byte?>(value).AsReadOnly(), EpsMimoScannedNoOfReceiveAntennasDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedNoOfReceiveAntennas(InformationElementContract<byte?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsMimoScannedNoOfReceiveAntennasDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsMimoScannedNoOfTransmitAntennas: the number of transmit antennas, keyed by EARFCN and cell, sent by EpsMimoScannedNoOfTransmitAntennasComposer.
    public sealed partial class EpsMimoScannedNoOfTransmitAntennas : InformationElementIReadOnlyDictionaryByte<EpsMimoScannedNoOfTransmitAntennas>
    {
        public EpsMimoScannedNoOfTransmitAntennas(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsMimoScannedNoOfTransmitAntennasDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedNoOfTransmitAntennas(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, byte>> value)
            : base(new ReadOnlyDictionary<int, byte>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsMimoScannedNoOfTransmitAntennasDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedNoOfTransmitAntennas(InformationElementContract<IDictionary<int, byte>> contract)
            : base(AsReadOnlyDictionary(contract), EpsMimoScannedNoOfTransmitAntennasDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsMimoScannedRsChannelMatrixCinr: the RS channel matrix CINR values, sent by EpsMimoScannedRsChannelMatrixCinrComposer.
    public sealed partial class EpsMimoScannedRsChannelMatrixCinr : InformationElementIReadOnlyListReceivedSignalStrength<EpsMimoScannedRsChannelMatrixCinr>
    {
        public EpsMimoScannedRsChannelMatrixCinr(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), EpsMimoScannedRsChannelMatrixCinrDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedRsChannelMatrixCinr(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), EpsMimoScannedRsChannelMatrixCinrDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMimoScannedRsChannelMatrixCinr(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsMimoScannedRsChannelMatrixCinrDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsRssiScanEarfcn: the EARFCNs of the LTE RSSI scan, sent by EpsRssiScanEarfcnComposer.
    public sealed partial class EpsRssiScanEarfcn : InformationElementIReadOnlyListEarfcn<EpsRssiScanEarfcn>
    {
        public EpsRssiScanEarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Earfcn>), EpsRssiScanEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRssiScanEarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Earfcn> value)
            : base(new List<Earfcn>(value).AsReadOnly(), EpsRssiScanEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRssiScanEarfcn(InformationElementContract<int?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsRssiScanEarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsRssiScanFrequency: the frequencies of the LTE RSSI scan, sent by EpsRssiScanFrequencyComposer.
    public sealed partial class EpsRssiScanFrequency : InformationElementIReadOnlyListFrequency<EpsRssiScanFrequency>
    {
        public EpsRssiScanFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), EpsRssiScanFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRssiScanFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(new List<Frequency>(value).AsReadOnly(), EpsRssiScanFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRssiScanFrequency(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsRssiScanFrequencyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsRssiScanRssi: the RSSI of each LTE RSSI scan channel, sent by EpsRssiScanRssiComposer.
    public sealed partial class EpsRssiScanRssi : InformationElementIReadOnlyListReceivedSignalStrength<EpsRssiScanRssi>
    {
        public EpsRssiScanRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), EpsRssiScanRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRssiScanRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), EpsRssiScanRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRssiScanRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsRssiScanRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsScannedCellDistance: the distances to the scanned LTE cells, from the cell file and the position, sent by EpsScannedCellNameAndDistanceComposer.
    public sealed partial class EpsScannedCellDistance : InformationElementIReadOnlyDictionaryDistance<EpsScannedCellDistance>
    {
        public EpsScannedCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, Distance>), EpsScannedCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, Distance>> value)
            : base(new ReadOnlyDictionary<int, Distance>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsScannedCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedCellDistance(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), EpsScannedCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsScannedCellName: the names of the scanned LTE cells, from the cell file, sent by EpsScannedCellNameAndDistanceComposer.
    public sealed partial class EpsScannedCellName : InformationElementIReadOnlyDictionaryString<EpsScannedCellName>
    {
        public EpsScannedCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, string>), EpsScannedCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, string>> value)
            : base(new ReadOnlyDictionary<int, string>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsScannedCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedCellName(InformationElementContract<IDictionary<int, string>> contract)
            : base(AsReadOnlyDictionary(contract), EpsScannedCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsScannedChannelRssi: the RSSI of each scanned LTE channel, sent by EpsScannedChannelRssiComposer.
    public sealed partial class EpsScannedChannelRssi : InformationElementIReadOnlyListReceivedSignalStrength<EpsScannedChannelRssi>
    {
        public EpsScannedChannelRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), EpsScannedChannelRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedChannelRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), EpsScannedChannelRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedChannelRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsScannedChannelRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsScannedRsrpDiversity: the RSRP per receive antenna of the scanned LTE cells, sent by EpsScannedRsrpDiversityComposer.
    public sealed partial class EpsScannedRsrpDiversity : InformationElementIReadOnlyDictionaryEpsRsrp<EpsScannedRsrpDiversity>
    {
        public EpsScannedRsrpDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, EpsRsrp>), EpsScannedRsrpDiversityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedRsrpDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, EpsRsrp>> value)
            : base(new ReadOnlyDictionary<int, EpsRsrp>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsScannedRsrpDiversityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedRsrpDiversity(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), EpsScannedRsrpDiversityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsScannedRsrqDiversity: the RSRQ per receive antenna of the scanned LTE cells, sent by EpsScannedRsrqDiversityComposer.
    public sealed partial class EpsScannedRsrqDiversity : InformationElementIReadOnlyDictionaryEpsRsrq<EpsScannedRsrqDiversity>
    {
        public EpsScannedRsrqDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, EpsRsrq>), EpsScannedRsrqDiversityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedRsrqDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, EpsRsrq>> value)
            : base(new ReadOnlyDictionary<int, EpsRsrq>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsScannedRsrqDiversityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedRsrqDiversity(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), EpsScannedRsrqDiversityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsSpectrumScanFrequencies: the frequencies of the LTE spectrum scan, sent by EpsSpectrumScanFrequenciesComposer.
    public sealed partial class EpsSpectrumScanFrequencies : InformationElementIReadOnlyListFrequency<EpsSpectrumScanFrequencies>
    {
        public EpsSpectrumScanFrequencies(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), EpsSpectrumScanFrequenciesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSpectrumScanFrequencies(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(new List<Frequency>(value).AsReadOnly(), EpsSpectrumScanFrequenciesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSpectrumScanFrequencies(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsSpectrumScanFrequenciesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // EpsSpectrumScanSignalStrength: the signal strength at each frequency of the LTE spectrum scan, sent by EpsSpectrumScanSignalStrengthComposer.
    public sealed partial class EpsSpectrumScanSignalStrength : InformationElementIReadOnlyListReceivedSignalStrength<EpsSpectrumScanSignalStrength>
    {
        public EpsSpectrumScanSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), EpsSpectrumScanSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSpectrumScanSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), EpsSpectrumScanSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSpectrumScanSignalStrength(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsSpectrumScanSignalStrengthDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // GsmScannedSpectrumFrequency: the frequencies of the GSM spectrum scan, sent by GsmScannedSpectrumComposer.
    public sealed partial class GsmScannedSpectrumFrequency : InformationElementIReadOnlyListFrequency<GsmScannedSpectrumFrequency>
    {
        public GsmScannedSpectrumFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), GsmScannedSpectrumFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedSpectrumFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(new List<Frequency>(value).AsReadOnly(), GsmScannedSpectrumFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmScannedSpectrumFrequency(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), GsmScannedSpectrumFrequencyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // GsmScannedSpectrumRssi: the RSSI at each frequency of the GSM spectrum scan, sent by GsmScannedSpectrumComposer.
    public sealed partial class GsmScannedSpectrumRssi : InformationElementIReadOnlyListReceivedSignalStrength<GsmScannedSpectrumRssi>
    {
        public GsmScannedSpectrumRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), GsmScannedSpectrumRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedSpectrumRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), GsmScannedSpectrumRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmScannedSpectrumRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), GsmScannedSpectrumRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaRssiScanFrequency: the frequencies of the TD-SCDMA RSSI scan, sent by TdscdmaRssiScanFrequencyComposer.
    public sealed partial class TdscdmaRssiScanFrequency : InformationElementIReadOnlyListFrequency<TdscdmaRssiScanFrequency>
    {
        public TdscdmaRssiScanFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), TdscdmaRssiScanFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRssiScanFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(new List<Frequency>(value).AsReadOnly(), TdscdmaRssiScanFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRssiScanFrequency(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaRssiScanFrequencyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaRssiScanRssi: the RSSI of each TD-SCDMA RSSI scan channel, sent by TdscdmaRssiScanRssiComposer.
    public sealed partial class TdscdmaRssiScanRssi : InformationElementIReadOnlyListReceivedSignalStrength<TdscdmaRssiScanRssi>
    {
        public TdscdmaRssiScanRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), TdscdmaRssiScanRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRssiScanRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), TdscdmaRssiScanRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRssiScanRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaRssiScanRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaRssiScanUarfcn: the UARFCNs of the TD-SCDMA RSSI scan, sent by TdscdmaRssiScanUarfcnComposer.
    public sealed partial class TdscdmaRssiScanUarfcn : InformationElementIReadOnlyListUarfcn<TdscdmaRssiScanUarfcn>
    {
        public TdscdmaRssiScanUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Uarfcn>), TdscdmaRssiScanUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRssiScanUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), TdscdmaRssiScanUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRssiScanUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaRssiScanUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaScannedBestEcIo: the Ec/Io of the best TD-SCDMA cells (as TdscdmaScannedEcIo holds Ec/Io per cell), sent by TdscdmaScannedBestComposer.
    public sealed partial class TdscdmaScannedBestEcIo : InformationElementIReadOnlyListEcIo<TdscdmaScannedBestEcIo>
    {
        public TdscdmaScannedBestEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EcIo>), TdscdmaScannedBestEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedBestEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), TdscdmaScannedBestEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedBestEcIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaScannedBestEcIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaScannedBestEpsIo: the Ep/Io of the best TD-SCDMA cells (as TdscdmaScannedEpsIo holds it as Ec/Io per cell), sent by TdscdmaScannedBestComposer.
    public sealed partial class TdscdmaScannedBestEpsIo : InformationElementIReadOnlyListEcIo<TdscdmaScannedBestEpsIo>
    {
        public TdscdmaScannedBestEpsIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EcIo>), TdscdmaScannedBestEpsIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedBestEpsIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), TdscdmaScannedBestEpsIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedBestEpsIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaScannedBestEpsIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaScannedBestIo: the Io of the best TD-SCDMA cells (as TdscdmaScannedIo holds a signal strength per cell), sent by TdscdmaScannedBestComposer.
    public sealed partial class TdscdmaScannedBestIo : InformationElementIReadOnlyListReceivedSignalStrength<TdscdmaScannedBestIo>
    {
        public TdscdmaScannedBestIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), TdscdmaScannedBestIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedBestIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), TdscdmaScannedBestIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedBestIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaScannedBestIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaScannedBestUarfcn: the UARFCNs of the best TD-SCDMA cells, sent by TdscdmaScannedBestComposer.
    public sealed partial class TdscdmaScannedBestUarfcn : InformationElementIReadOnlyListUarfcn<TdscdmaScannedBestUarfcn>
    {
        public TdscdmaScannedBestUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Uarfcn>), TdscdmaScannedBestUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedBestUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), TdscdmaScannedBestUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedBestUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaScannedBestUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // TdscdmaScannedUarfcn: the scanned TD-SCDMA UARFCNs, sent by TdscdmaScannedUarfcnComposer.
    public sealed partial class TdscdmaScannedUarfcn : InformationElementIReadOnlyListUarfcn<TdscdmaScannedUarfcn>
    {
        public TdscdmaScannedUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Uarfcn>), TdscdmaScannedUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), TdscdmaScannedUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaScannedUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaNetworkSearchUarfcn: the UARFCNs found by the WCDMA network search, sent by WcdmaNetworkSearchComposer.
    public sealed partial class WcdmaNetworkSearchUarfcn : InformationElementIReadOnlyListUarfcn<WcdmaNetworkSearchUarfcn>
    {
        public WcdmaNetworkSearchUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Uarfcn>), WcdmaNetworkSearchUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaNetworkSearchUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), WcdmaNetworkSearchUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaNetworkSearchUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaNetworkSearchUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedAggregatedEc: the aggregated Ec of the scanned WCDMA pilots, keyed by UARFCN and pilot, sent by WcdmaScannedAggregatedEcComposer.
    public sealed partial class WcdmaScannedAggregatedEc : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaScannedAggregatedEc>
    {
        public WcdmaScannedAggregatedEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, ReceivedSignalCodePower>), WcdmaScannedAggregatedEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedAggregatedEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, ReceivedSignalCodePower>> value)
            : base(new ReadOnlyDictionary<int, ReceivedSignalCodePower>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedAggregatedEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedAggregatedEc(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedAggregatedEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestAggregatedEc: the aggregated Ec of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestAggregatedEc : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaScannedBestAggregatedEc>
    {
        public WcdmaScannedBestAggregatedEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), WcdmaScannedBestAggregatedEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestAggregatedEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), WcdmaScannedBestAggregatedEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestAggregatedEc(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestAggregatedEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestAggregatedEcIo: the aggregated Ec/Io of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestAggregatedEcIo : InformationElementIReadOnlyListEcIo<WcdmaScannedBestAggregatedEcIo>
    {
        public WcdmaScannedBestAggregatedEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EcIo>), WcdmaScannedBestAggregatedEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestAggregatedEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), WcdmaScannedBestAggregatedEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestAggregatedEcIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestAggregatedEcIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestCellDistance: the distances to the best WCDMA cells, from the cell file and the position, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestCellDistance : InformationElementIReadOnlyListDistance<WcdmaScannedBestCellDistance>
    {
        public WcdmaScannedBestCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Distance>), WcdmaScannedBestCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Distance> value)
            : base(new List<Distance>(value).AsReadOnly(), WcdmaScannedBestCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestCellDistance(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestCellName: the names of the best WCDMA cells, from the cell file, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestCellName : InformationElementIReadOnlyListString<WcdmaScannedBestCellName>
    {
        public WcdmaScannedBestCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<string>), WcdmaScannedBestCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(new List<string>(value).AsReadOnly(), WcdmaScannedBestCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestCellName(InformationElementContract<string[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestIo: the Io of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestIo : InformationElementIReadOnlyListReceivedSignalStrength<WcdmaScannedBestIo>
    {
        public WcdmaScannedBestIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), WcdmaScannedBestIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), WcdmaScannedBestIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestPeakEc: the peak Ec of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestPeakEc : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaScannedBestPeakEc>
    {
        public WcdmaScannedBestPeakEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), WcdmaScannedBestPeakEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestPeakEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), WcdmaScannedBestPeakEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestPeakEc(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestPeakEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestPeakEcIo: the peak Ec/Io of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestPeakEcIo : InformationElementIReadOnlyListEcIo<WcdmaScannedBestPeakEcIo>
    {
        public WcdmaScannedBestPeakEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EcIo>), WcdmaScannedBestPeakEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestPeakEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), WcdmaScannedBestPeakEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestPeakEcIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestPeakEcIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestPschEc: the P-SCH Ec of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestPschEc : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaScannedBestPschEc>
    {
        public WcdmaScannedBestPschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), WcdmaScannedBestPschEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestPschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), WcdmaScannedBestPschEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestPschEc(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestPschEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestPschEcIo: the P-SCH Ec/Io of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestPschEcIo : InformationElementIReadOnlyListEcIo<WcdmaScannedBestPschEcIo>
    {
        public WcdmaScannedBestPschEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EcIo>), WcdmaScannedBestPschEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestPschEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), WcdmaScannedBestPschEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestPschEcIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestPschEcIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestSschEc: the S-SCH Ec of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestSschEc : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaScannedBestSschEc>
    {
        public WcdmaScannedBestSschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), WcdmaScannedBestSschEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestSschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), WcdmaScannedBestSschEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestSschEc(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestSschEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestSschEcIo: the S-SCH Ec/Io of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestSschEcIo : InformationElementIReadOnlyListEcIo<WcdmaScannedBestSschEcIo>
    {
        public WcdmaScannedBestSschEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EcIo>), WcdmaScannedBestSschEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestSschEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), WcdmaScannedBestSschEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestSschEcIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestSschEcIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedBestUarfcn: the UARFCNs of the best WCDMA pilots, sent by WcdmaScannedBestComposer.
    public sealed partial class WcdmaScannedBestUarfcn : InformationElementIReadOnlyListUarfcn<WcdmaScannedBestUarfcn>
    {
        public WcdmaScannedBestUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Uarfcn>), WcdmaScannedBestUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), WcdmaScannedBestUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedBestUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedBestUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedCellDistance: the distances to the scanned WCDMA cells, from the cell file and the position, sent by WcdmaScannedCellNameAndDistanceComposer.
    public sealed partial class WcdmaScannedCellDistance : InformationElementIReadOnlyDictionaryDistance<WcdmaScannedCellDistance>
    {
        public WcdmaScannedCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, Distance>), WcdmaScannedCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, Distance>> value)
            : base(new ReadOnlyDictionary<int, Distance>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedCellDistance(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedCellName: the names of the scanned WCDMA cells, from the cell file, sent by WcdmaScannedCellNameAndDistanceComposer.
    public sealed partial class WcdmaScannedCellName : InformationElementIReadOnlyDictionaryString<WcdmaScannedCellName>
    {
        public WcdmaScannedCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, string>), WcdmaScannedCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, string>> value)
            : base(new ReadOnlyDictionary<int, string>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedCellName(InformationElementContract<IDictionary<int, string>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedMobileCountryCode: the mobile country codes of the scanned WCDMA cells, sent by WcdmaScannedPlmnComposer.
    public sealed partial class WcdmaScannedMobileCountryCode : InformationElementIReadOnlyDictionaryMobileCountryCode<WcdmaScannedMobileCountryCode>
    {
        public WcdmaScannedMobileCountryCode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, MobileCountryCode>), WcdmaScannedMobileCountryCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedMobileCountryCode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, MobileCountryCode>> value)
            : base(new ReadOnlyDictionary<int, MobileCountryCode>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedMobileCountryCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedMobileCountryCode(InformationElementContract<IDictionary<int, short>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedMobileCountryCodeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedMobileNetworkCode: the mobile network codes of the scanned WCDMA cells, sent by WcdmaScannedPlmnComposer.
    public sealed partial class WcdmaScannedMobileNetworkCode : InformationElementIReadOnlyDictionaryMobileNetworkCode<WcdmaScannedMobileNetworkCode>
    {
        public WcdmaScannedMobileNetworkCode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, MobileNetworkCode>), WcdmaScannedMobileNetworkCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedMobileNetworkCode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, MobileNetworkCode>> value)
            : base(new ReadOnlyDictionary<int, MobileNetworkCode>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedMobileNetworkCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedMobileNetworkCode(InformationElementContract<IDictionary<int, short>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedMobileNetworkCodeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedPeakEc: the peak Ec of the scanned WCDMA pilots, keyed by UARFCN and pilot, sent by WcdmaScannedPeakEcComposer.
    public sealed partial class WcdmaScannedPeakEc : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaScannedPeakEc>
    {
        public WcdmaScannedPeakEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, ReceivedSignalCodePower>), WcdmaScannedPeakEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedPeakEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, ReceivedSignalCodePower>> value)
            : base(new ReadOnlyDictionary<int, ReceivedSignalCodePower>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedPeakEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedPeakEc(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedPeakEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedPschEc: the P-SCH Ec of the scanned WCDMA pilots, keyed by UARFCN and pilot, sent by WcdmaScannedPschEcComposer.
    public sealed partial class WcdmaScannedPschEc : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaScannedPschEc>
    {
        public WcdmaScannedPschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, ReceivedSignalCodePower>), WcdmaScannedPschEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedPschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, ReceivedSignalCodePower>> value)
            : base(new ReadOnlyDictionary<int, ReceivedSignalCodePower>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedPschEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedPschEc(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedPschEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedRrcCellIdentity: the RRC cell identities of the scanned WCDMA cells, sent by WcdmaScannedPlmnComposer.
    public sealed partial class WcdmaScannedRrcCellIdentity : InformationElementIReadOnlyDictionaryRrcCellIdentity<WcdmaScannedRrcCellIdentity>
    {
        public WcdmaScannedRrcCellIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, RrcCellIdentity>), WcdmaScannedRrcCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedRrcCellIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, RrcCellIdentity>> value)
            : base(new ReadOnlyDictionary<int, RrcCellIdentity>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedRrcCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedRrcCellIdentity(InformationElementContract<IDictionary<int, int>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedRrcCellIdentityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedSchTimeslotEsIo: the Es/Io of each SCH timeslot segment, sent by WcdmaScannedSchTimeslotComposer.
    public sealed partial class WcdmaScannedSchTimeslotEsIo : InformationElementIReadOnlyListEcIo<WcdmaScannedSchTimeslotEsIo>
    {
        public WcdmaScannedSchTimeslotEsIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EcIo>), WcdmaScannedSchTimeslotEsIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSchTimeslotEsIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), WcdmaScannedSchTimeslotEsIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSchTimeslotEsIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedSchTimeslotEsIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedSpectrumFrequency: the frequencies of the WCDMA spectrum scan, sent by WcdmaScannedSpectrumComposer.
    public sealed partial class WcdmaScannedSpectrumFrequency : InformationElementIReadOnlyListFrequency<WcdmaScannedSpectrumFrequency>
    {
        public WcdmaScannedSpectrumFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), WcdmaScannedSpectrumFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSpectrumFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(new List<Frequency>(value).AsReadOnly(), WcdmaScannedSpectrumFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSpectrumFrequency(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedSpectrumFrequencyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedSpectrumRssi: the RSSI at each frequency of the WCDMA spectrum scan, sent by WcdmaScannedSpectrumComposer.
    public sealed partial class WcdmaScannedSpectrumRssi : InformationElementIReadOnlyListReceivedSignalStrength<WcdmaScannedSpectrumRssi>
    {
        public WcdmaScannedSpectrumRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), WcdmaScannedSpectrumRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSpectrumRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), WcdmaScannedSpectrumRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSpectrumRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedSpectrumRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedSschEc: the S-SCH Ec of the scanned WCDMA pilots, keyed by UARFCN and pilot, sent by WcdmaScannedSschEcComposer.
    public sealed partial class WcdmaScannedSschEc : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaScannedSschEc>
    {
        public WcdmaScannedSschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, ReceivedSignalCodePower>), WcdmaScannedSschEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSschEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<int, ReceivedSignalCodePower>> value)
            : base(new ReadOnlyDictionary<int, ReceivedSignalCodePower>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), WcdmaScannedSschEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSschEc(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaScannedSschEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScannedUarfcn: the scanned WCDMA UARFCNs, sent by WcdmaScannedUarfcnComposer.
    public sealed partial class WcdmaScannedUarfcn : InformationElementIReadOnlyListUarfcn<WcdmaScannedUarfcn>
    {
        public WcdmaScannedUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Uarfcn>), WcdmaScannedUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), WcdmaScannedUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScannedUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScanningContinuousWaveRssi: the RSSI of each continuous wave scan channel, sent by WcdmaScanningContinuousWaveComposer.
    public sealed partial class WcdmaScanningContinuousWaveRssi : InformationElementIReadOnlyListReceivedSignalStrength<WcdmaScanningContinuousWaveRssi>
    {
        public WcdmaScanningContinuousWaveRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), WcdmaScanningContinuousWaveRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScanningContinuousWaveRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), WcdmaScanningContinuousWaveRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScanningContinuousWaveRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScanningContinuousWaveRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // WcdmaScanningContinuousWaveUarfcn: the UARFCNs of the continuous wave scan, sent by WcdmaScanningContinuousWaveComposer.
    public sealed partial class WcdmaScanningContinuousWaveUarfcn : InformationElementIReadOnlyListUarfcn<WcdmaScanningContinuousWaveUarfcn>
    {
        public WcdmaScanningContinuousWaveUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Uarfcn>), WcdmaScanningContinuousWaveUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScanningContinuousWaveUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), WcdmaScanningContinuousWaveUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScanningContinuousWaveUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaScanningContinuousWaveUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
