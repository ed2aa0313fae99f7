/*
 * Builds the product capability for this utility: one primary ProductFeature that maps license
 * tickets to the feature identities paired with them, plus a set of features passed as mandatory.
 * Callers get an instance only through Create, because the constructor is private. The constructor
 * reads the static Primary property, which reads the two static collections; the runtime
 * initializes those static fields before they are first read, so their declaration below the
 * property does not matter. If ProductFeature rejects the data with an ArgumentException, an empty
 * feature tagged ProductIdentity.None is used instead of letting construction fail.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteUtility
{
    internal sealed class Capability : ProductCapability
    {
        /// <summary>
        /// Factory that stands in for the private constructor; each call returns a new instance.
        /// </summary>
        internal static Capability Create()
        {
            return new Capability();
        }

        /// <summary>
        /// Hands the base class a one-element feature array holding Primary; the second base
        /// argument is left null.
        /// </summary>
        private Capability()
            : base(new[] { Primary }, null)
        {
        }

        /// <summary>
        /// Creates a new ProductFeature on every read, from the ticket map and the mandatory set
        /// declared below.
        /// </summary>
        private static ProductFeature Primary
        {
            get
            {
                try
                {
                    return new ProductFeature(ProductIdentity.NORRIRARouteUtility, PrimaryFeatures, PrimaryMandatoryFeatures);
                }
                catch (ArgumentException)
                {
                    // Fallback when ProductFeature throws ArgumentException: no product identity,
                    // an empty ticket map and an empty feature list, so no entry from the map
                    // below is carried over.
                    return new ProductFeature(ProductIdentity.None,
                                              new Dictionary<LicenseTicket, FeatureIdentity[]>(),
                                              new List<FeatureIdentity>());
                }
            }
        }


        /// <summary>
        /// Each key is a ticket, either a family-scoped identity or a radio technology, and its
        /// value is the array of feature identities paired with it; several tickets share the same
        /// identity, and the last two entries each carry two identities.
        /// </summary>
        private static readonly IDictionary<LicenseTicket, FeatureIdentity[]> PrimaryFeatures = new Dictionary<LicenseTicket, FeatureIdentity[]>
        {
            { new IdentityRepositoryLicenseTicket(RouteWriter.Trp, RouteWriter.Family), new[] { FeatureIdentity.RouteUtilityWriteTrp } },
            { new IdentityRepositoryLicenseTicket(RouteWriter.EncryptedTrp, RouteWriter.Family), new[] { FeatureIdentity.RouteUtilityWriteEncrypted } },
            { new IdentityRepositoryLicenseTicket(RouteWriter.ConcatTrp, RouteWriter.Family), new[] { FeatureIdentity.RouteConcat } },
            { new IdentityRepositoryLicenseTicket(RouteWriter.PauseTrp, RouteWriter.Family), new[] { FeatureIdentity.RoutePause } },

            { new IdentityRepositoryLicenseTicket(RouteReader.TrpPocket, RouteReader.Family), new[] { FeatureIdentity.RouteUtility } },
            { new IdentityRepositoryLicenseTicket(RouteReader.TrpInvestigation, RouteReader.Family), new[] { FeatureIdentity.RouteUtility } },
            { new IdentityRepositoryLicenseTicket(RouteReader.TrpRtu, RouteReader.Family), new[] { FeatureIdentity.RouteUtility } },
            { new IdentityRepositoryLicenseTicket(RouteReader.TrpSymphony, RouteReader.Family), new[] { FeatureIdentity.RouteUtility } },

            { new IdentityRepositoryLicenseTicket(ServiceProvider.Filemark, ServiceProvider.Family), new[] { FeatureIdentity.MobileRadioService } },
            { new IdentityRepositoryLicenseTicket(ServiceProvider.Pinpoint, ServiceProvider.Family), new[] { FeatureIdentity.MobileRadioService } },
            { new IdentityRepositoryLicenseTicket(ServiceProvider.PerformanceCounter, ServiceProvider.Family), new[] { FeatureIdentity.MobileRadioService } },

            { new RadioTechnologyLicenseTicket(RadioTechnology.Ant), new[] { FeatureIdentity.RouteUtilityAnt } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Tdma), new[] { FeatureIdentity.RouteUtilityTdma } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Evdo), new[] { FeatureIdentity.RouteUtilityEvdo } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.CdmaOneX), new[] { FeatureIdentity.RouteUtilityCdmaOneX } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Nmt), new[] { FeatureIdentity.RouteUtilityNmt } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Gsm), new[] { FeatureIdentity.RouteUtilityGsm } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Lte), new[] { FeatureIdentity.RouteUtilityLte } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Umts), new[] { FeatureIdentity.RouteUtilityUmts } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Wimax), new[] { FeatureIdentity.RouteUtilityAnt } },
            { new RadioTechnologyLicenseTicket(RadioTechnology.Ultra), new[] { FeatureIdentity.MobileRadioService } },

            { new IdentityRepositoryLicenseTicket(EMP.StEricssonSecondEdition, EMP.Family), new[] { FeatureIdentity.RouteUtilityGsm, FeatureIdentity.RouteUtilityGsmExtended } },
            { new IdentityRepositoryLicenseTicket(Qualcomm.QualcommExtended, Qualcomm.Family), new[] { FeatureIdentity.RouteUtilityCdmaOneX, FeatureIdentity.RouteUtilityCdmaExtended } },
        };

        /// <summary>
        /// Passed as the third ProductFeature argument; it holds only MobileRadioService.
        /// </summary>
        private static readonly HashSet<FeatureIdentity> PrimaryMandatoryFeatures = new HashSet<FeatureIdentity>
        {
            FeatureIdentity.MobileRadioService
        };
    }
}
