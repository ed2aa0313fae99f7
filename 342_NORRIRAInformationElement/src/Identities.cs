using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Written: the identities of the positioning elements as this part's descriptors and composers name them; the
    /// holder stood nowhere. Each names the identity of its element.
    /// </summary>
    internal static class PositioningIdentities
    {
        internal const InformationElementIdentity AltitudeIdentity = InformationElementIdentity.Altitude;
        internal const InformationElementIdentity FixIndicatorIdentity = InformationElementIdentity.FixIndicator;
        internal const InformationElementIdentity PositionalDilutionOfPrecisionIdentity = InformationElementIdentity.PositionalDilutionOfPrecision;
        internal const InformationElementIdentity VerticalDilutionOfPrecisionIdentity = InformationElementIdentity.VerticalDilutionOfPrecision;
    }

    /// <summary>
    /// Written: the identity of the internal GPS coverage rate element as its descriptor and composer name it; the
    /// holder stood nowhere.
    /// </summary>
    internal static class InternalGpsCoverageRatesIdentities
    {
        internal const InformationElementIdentity InternalGpsCoverageRateIdentity = InformationElementIdentity.InternalGpsCoverageRate;
    }
}
