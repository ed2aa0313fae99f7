using FI = NORRIRA.IdentityRepository.FeatureIdentity;

namespace NORRIRA.RouteFinder
{
    /// <summary>
    /// The licence features of RouteFinder's searches, numbered in the block after the product's own feature
    /// (<see cref="FI.NORRIRARouteFinder"/>, 1140).
    /// </summary>
    internal static class LicenseFeatures
    {
        internal const FI SearchRouteData = (FI)1141;
        internal const FI SearchWifiData = (FI)1142;
        internal const FI SearchLte = (FI)1143;
        internal const FI SearchWcdma = (FI)1144;
        internal const FI SearchGsm = (FI)1145;
        internal const FI SearchEvdo = (FI)1146;
        internal const FI SearchTdscdma = (FI)1147;
        internal const FI SearchCdmaOne = (FI)1148;
        internal const FI SearchNr = (FI)1149;
        internal const FI SearchWimax = (FI)1150;
        internal const FI Comparison = (FI)1151;
    }
}
