/*
 * Describes which license tickets unlock which features for two products, then bundles both
 * descriptions into one capability object. Each product gets a static table mapping tickets to
 * feature identities, plus a mandatory-feature set. A property per product wraps its table in a
 * ProductFeature, falling back to an empty PI.None product if construction throws
 * ArgumentException. The private constructor passes both products to the base class, and Create is
 * the only way to build an instance.
 */
using System.Collections.Generic;
using RO = NORRIRA.IdentityRepository.RouteReader;
using RT = NORRIRA.IdentityRepository.RadioTechnology;
using FI = NORRIRA.IdentityRepository.FeatureIdentity;
using PI = NORRIRA.IdentityRepository.ProductIdentity;
using NORRIRA.Domain.License;

namespace NORRIRA.RouteFinder
{
    internal sealed class Capability : ProductCapability
    {
        /// <summary>
        /// Holds one entry per ticket. The four route-reader tickets, all in RO.Family, each unlock
        /// SearchRouteData, and each radio-technology ticket unlocks its own search feature. NbIot
        /// maps to the same SearchLte feature as Lte, so either ticket grants LTE search.
        /// Comparison is keyed as a radio-technology ticket although it unlocks a non-search
        /// feature. Each key must be unique, or the initializer throws when the type is first used.
        /// </summary>
        private static readonly IDictionary<LicenseTicket, FI[]> PrimaryFeatures = new Dictionary<LicenseTicket, FI[]>
            {
                // Version of RouteReaders related to LTE, UMTS, GSM or CDMA/EVDO features
                {new IdentityRepositoryLicenseTicket(RO.TrpInvestigation, RO.Family), new [] {LicenseFeatures.SearchRouteData}},
                {new IdentityRepositoryLicenseTicket(RO.TrpPocket, RO.Family), new [] {LicenseFeatures.SearchRouteData}},
                {new IdentityRepositoryLicenseTicket(RO.TrpRtu, RO.Family), new [] {LicenseFeatures.SearchRouteData}},
                {new IdentityRepositoryLicenseTicket(RO.TrpSymphony, RO.Family), new [] {LicenseFeatures.SearchRouteData}},

                // Technology specific sub-features
                {new RadioTechnologyLicenseTicket(RT.Lte), new [] {LicenseFeatures.SearchLte}},
                {new RadioTechnologyLicenseTicket(RT.Wcdma), new [] {LicenseFeatures.SearchWcdma}},
                {new RadioTechnologyLicenseTicket(RT.Gsm), new [] {LicenseFeatures.SearchGsm}},
                {new RadioTechnologyLicenseTicket(RT.Evdo), new [] {LicenseFeatures.SearchEvdo}},
                {new RadioTechnologyLicenseTicket(RT.Tdscdma), new [] {LicenseFeatures.SearchTdscdma}},
                {new RadioTechnologyLicenseTicket(RT.CdmaOne), new [] {LicenseFeatures.SearchCdmaOne}},
                {new RadioTechnologyLicenseTicket(RT.Nr), new [] {LicenseFeatures.SearchNr}},
                {new RadioTechnologyLicenseTicket(RT.Wimax), new [] {LicenseFeatures.SearchWimax}},
                {new RadioTechnologyLicenseTicket(RT.NbIot), new [] {LicenseFeatures.SearchLte}},

                // Additional features
                {new RadioTechnologyLicenseTicket(RT.Comparison), new [] {LicenseFeatures.Comparison}},
            };

        /// <summary>
        /// Starts empty and nothing here adds to it, so the primary product declares no mandatory
        /// features.
        /// </summary>
        private static readonly HashSet<FI> PrimaryMandatoryFeatures = new HashSet<FI>();

        /// <summary>
        /// Has the same keys as PrimaryFeatures. The only difference is that the four route-reader
        /// tickets unlock SearchWifiData instead of SearchRouteData.
        /// </summary>
        private static readonly IDictionary<LicenseTicket, FI[]> SecondaryFeatures = new Dictionary<LicenseTicket, FI[]>
            {
                // Version of RouteReaders related to LTE, UMTS, GSM or CDMA/EVDO features
                {new IdentityRepositoryLicenseTicket(RO.TrpInvestigation, RO.Family), new [] {LicenseFeatures.SearchWifiData}},
                {new IdentityRepositoryLicenseTicket(RO.TrpPocket, RO.Family), new [] {LicenseFeatures.SearchWifiData}},
                {new IdentityRepositoryLicenseTicket(RO.TrpRtu, RO.Family), new [] {LicenseFeatures.SearchWifiData}},
                {new IdentityRepositoryLicenseTicket(RO.TrpSymphony, RO.Family), new [] {LicenseFeatures.SearchWifiData}},

                // Technology specific sub-features
                {new RadioTechnologyLicenseTicket(RT.Lte), new [] {LicenseFeatures.SearchLte}},
                {new RadioTechnologyLicenseTicket(RT.Wcdma), new [] {LicenseFeatures.SearchWcdma}},
                {new RadioTechnologyLicenseTicket(RT.Gsm), new [] {LicenseFeatures.SearchGsm}},
                {new RadioTechnologyLicenseTicket(RT.Evdo), new [] {LicenseFeatures.SearchEvdo}},
                {new RadioTechnologyLicenseTicket(RT.Tdscdma), new [] {LicenseFeatures.SearchTdscdma}},
                {new RadioTechnologyLicenseTicket(RT.CdmaOne), new [] {LicenseFeatures.SearchCdmaOne}},
                {new RadioTechnologyLicenseTicket(RT.Nr), new [] {LicenseFeatures.SearchNr}},
                {new RadioTechnologyLicenseTicket(RT.Wimax), new [] {LicenseFeatures.SearchWimax}},
                {new RadioTechnologyLicenseTicket(RT.NbIot), new [] {LicenseFeatures.SearchLte}},

                // Additional features
                {new RadioTechnologyLicenseTicket(RT.Comparison), new [] {LicenseFeatures.Comparison}},
            };

        private static readonly HashSet<FI> SecondaryMandatoryFeatures = new HashSet<FI>();

        /// <summary>
        /// Builds a new ProductFeature on every read. If the constructor rejects the tables with
        /// ArgumentException, the product becomes PI.None with no tickets and no mandatory
        /// features, so capability creation does not fail.
        /// </summary>
        private static ProductFeature Primary
        {
            get
            {
                try
                {
                    return new ProductFeature(PI.NORRIRARouteFinder, PrimaryFeatures, PrimaryMandatoryFeatures);
                }
                catch (System.ArgumentException)
                {
                    return new ProductFeature(PI.None, new Dictionary<LicenseTicket, FI[]>(), new List<FI>());
                }
            }
        }

        /// <summary>
        /// Mirrors Primary for PI.UtilisationPivot, with the same empty PI.None fallback on
        /// ArgumentException.
        /// </summary>
        private static ProductFeature Secondary
        {
            get
            {
                try
                {
                    return new ProductFeature(PI.UtilisationPivot, SecondaryFeatures, SecondaryMandatoryFeatures);
                }
                catch (System.ArgumentException)
                {
                    return new ProductFeature(PI.None, new Dictionary<LicenseTicket, FI[]>(), new List<FI>());
                }
            }
        }

        /// <summary>
        /// Because the constructor is private, this is the only entry point, and each call builds
        /// fresh ProductFeature objects.
        /// </summary>
        internal static Capability Create()
        {
            return new Capability();
        }

        /// <summary>
        /// Passes the products to the base class in the order Primary, then Secondary.
        /// </summary>
        private Capability()
            : base(new[] { Primary, Secondary })
        {
        }
    }
}
