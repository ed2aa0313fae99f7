/*
 * Describes which licenses unlock the application by building a product capability from two
 * product features, the primary route diary product and the secondary navigation product. Each
 * feature pairs a product identity with a table that maps license tickets to the feature
 * identities they grant, plus a set of mandatory features that is empty for both. The tables
 * differ only in their four device tickets. Those grant the route diary feature in the primary
 * table and the navigation feature in the secondary one, while the ten radio technology tickets
 * map the same way in both. Bootstrapper obtains an instance through Create and passes it to the
 * mediator.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace RouteDiary
{
    /// <summary>
    /// Sealed, with a private constructor, so Create is the only way to get an instance.
    /// </summary>
    internal sealed class Capability : ProductCapability
    {
        /// <summary>
        /// Ticket-to-feature table for the primary product. The four device tickets (investigation,
        /// pocket, RTU and Symphony, all in the RouteReader family) each grant the route diary
        /// product feature. The ten radio technology tickets each grant one per-technology feature.
        /// A new entry is added as one ticket key with an array of the features it grants. The
        /// dictionary initializer calls Add, so a key that compares equal to an existing one makes
        /// the static initialization throw.
        /// </summary>
        private static readonly IDictionary<LicenseTicket, FeatureIdentity[]> PrimaryFeatures =
            new Dictionary<LicenseTicket, FeatureIdentity[]>
                {
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpInvestigation, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpPocket, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpRtu, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpSymphony, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_CDMA),
                        new[]
                            {
                                FeatureIdentity.LICENSED_CDMA_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_UMTS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_UMTS_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_LTE),
                        new[]
                            {
                                FeatureIdentity.LICENSED_LTE_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_PMR),
                        new[]
                            {
                                FeatureIdentity.LICENSED_PMR_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_ACTIVE_DAS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_ACTIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_PASSIVE_DAS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_PASSIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_UNLICENSED_POWER),
                        new[]
                            {
                                FeatureIdentity.LICENSED_UNLICENSED_POWER_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_EBS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_EBS_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_WLAN),
                        new[]
                            {
                                FeatureIdentity.LICENSED_CDMA_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_UWB),
                        new[]
                            {
                                FeatureIdentity.LICENSED_UWB_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    }
                };

        /// <summary>
        /// Left empty, so the primary product names no feature that has to be present.
        /// </summary>
        private static readonly HashSet<FeatureIdentity> PrimaryMandatoryFeatures =
            new HashSet<FeatureIdentity>();

        /// <summary>
        /// Same shape and radio technology entries as PrimaryFeatures. The only difference is that
        /// the four device tickets grant the navigation product feature instead of the route diary
        /// one. An edit to the radio technology rows of one table has to be repeated here to keep
        /// the two products in step.
        /// </summary>
        private static readonly IDictionary<LicenseTicket, FeatureIdentity[]> SecondaryFeatures =
            new Dictionary<LicenseTicket, FeatureIdentity[]>
                {
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpInvestigation, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_NAVIGATION
                            }
                    },
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpPocket, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_NAVIGATION
                            }
                    },
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpRtu, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_NAVIGATION
                            }
                    },
                    {
                        new IdentityRepositoryLicenseTicket(RouteReader.TrpSymphony, RouteReader.Family),
                        new[]
                            {
                                FeatureIdentity.PRODUCT_FEATURE_LICENSE_NAVIGATION
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_CDMA),
                        new[]
                            {
                                FeatureIdentity.LICENSED_CDMA_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_UMTS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_UMTS_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_LTE),
                        new[]
                            {
                                FeatureIdentity.LICENSED_LTE_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_PMR),
                        new[]
                            {
                                FeatureIdentity.LICENSED_PMR_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_ACTIVE_DAS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_ACTIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_PASSIVE_DAS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_PASSIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_UNLICENSED_POWER),
                        new[]
                            {
                                FeatureIdentity.LICENSED_UNLICENSED_POWER_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_EBS),
                        new[]
                            {
                                FeatureIdentity.LICENSED_EBS_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_WLAN),
                        new[]
                            {
                                FeatureIdentity.LICENSED_CDMA_FEATURE_LICENSE_ROUTE_DAIRY
                            }
                    },
                    {
                        new RadioTechnologyLicenseTicket(RadioTechnology.RADIO_TECHNOLOGY_UWB),
                        new[]
                            {
                                FeatureIdentity.LICENSED_UWB_FEATURE_LICENSE_ROUTE_DIARY
                            }
                    }
                };

        /// <summary>
        /// Empty like PrimaryMandatoryFeatures, so the secondary product also requires no
        /// particular feature.
        /// </summary>
        private static readonly HashSet<FeatureIdentity> SecondaryMandatoryFeatures =
            new HashSet<FeatureIdentity>();

        /// <summary>
        /// The single entry point used by Bootstrapper. Each call builds a fresh instance, and with
        /// it two fresh ProductFeature objects.
        /// </summary>
        internal static Capability Create()
        {
            return new Capability();
        }

        /// <summary>
        /// Hands the base class both features in a fixed order, primary first, then secondary. Each
        /// property runs its own fallback, so one product that fails to build does not stop the
        /// other from being passed.
        /// </summary>
        private Capability()
            : base(new[] { Primary, Secondary })
        {
        }

        /// <summary>
        /// Builds a new ProductFeature on every read rather than caching one. The only read shown
        /// is in the constructor.
        /// </summary>
        private static ProductFeature Primary
        {
            get
            {
                try
                {
                    // Wraps the route diary product identity together with the primary ticket
                    // table and its empty mandatory set.
                    return
                        new ProductFeature(
                            ProductIdentity.LICENSE_ROUTE_DIARY, // 1160
                            PrimaryFeatures,
                            PrimaryMandatoryFeatures);
                }
                catch (ArgumentException)
                {
                    // Only an ArgumentException from the ProductFeature constructor reaches this
                    // catch, because the static tables are already built before the getter runs.
                    // The fallback carries INVALID_PRODUCT with an empty ticket table and an empty
                    // mandatory list, so no ticket can map to a feature for this slot, but the
                    // capability still gets two entries.
                    return
                        new ProductFeature(
                            ProductIdentity.INVALID_PRODUCT,
                            new Dictionary<LicenseTicket, FeatureIdentity[]>(),
                            new List<FeatureIdentity>());
                }
            }
        }

        /// <summary>
        /// Mirrors Primary for the navigation product and likewise creates a new object on each
        /// read.
        /// </summary>
        private static ProductFeature Secondary
        {
            get
            {
                try
                {
                    // Pairs the navigation product identity with the secondary ticket table and
                    // its empty mandatory set.
                    return
                        new ProductFeature(
                            ProductIdentity.NAVIGATION_FOR_CWAYS, // 50
                            
                            // List of all supported RT
                            
                            SecondaryFeatures,
                            
                            // List of mandatory ProductFeatures

                            SecondaryMandatoryFeatures);
                }
                catch (ArgumentException)
                {
                    // Same fallback as in Primary: an invalid product with no tickets and no
                    // mandatory features takes the secondary slot.
                    return
                        new ProductFeature(

                            ProductIdentity.INVALID_PRODUCT,

                            new Dictionary<LicenseTicket, FeatureIdentity[]>(),

                            new List<FeatureIdentity>());
                }
            }
        }
    }
}
