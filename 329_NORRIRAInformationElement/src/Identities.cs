using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    // Written: the identity that the GSM scanned composers and descriptors read from each descriptor (as its other,
    // generated half held it; these descriptors are partial); it stood nowhere. Each is the identity of its element.
    partial class GsmScannedSignalStrengthDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedSignalStrength;
    }

    partial class GsmScannedChannelsNoOfDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedChannelsNoOf;
    }

    partial class GsmScannedArfcnDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedArfcn;
    }

    partial class GsmScannedBandDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedBand;
    }

    partial class GsmScannedBsicDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedBsic;
    }

    partial class GsmScannedCarrierToInterferenceDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedCarrierToInterference;
    }

    partial class GsmScannedSpectrumNumberOfSweepsToAverageDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedSpectrumNumberOfSweepsToAverage;
    }

    partial class GsmScannedSpectrumFrequencyDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedSpectrumFrequency;
    }

    partial class GsmScannedSpectrumRssiDescriptor
    {
        internal new const InformationElementIdentity Identity = InformationElementIdentity.GsmScannedSpectrumRssi;
    }
}

namespace NORRIRA.IdentityRepository.InformationElement
{
    /// <summary>
    /// Written: the WCDMA network search identities as WcdmaNetworkSearchComposer names them (through its alias WcdmaSet);
    /// the holder stood nowhere. Each is the identity of its element.
    /// </summary>
    internal static class Wcdma
    {
        internal const InformationElementIdentity NetworkSearchScramblingCode = InformationElementIdentity.WcdmaNetworkSearchScramblingCode;
        internal const InformationElementIdentity NetworkSearchUarfcn = InformationElementIdentity.WcdmaNetworkSearchUarfcn;
    }
}
