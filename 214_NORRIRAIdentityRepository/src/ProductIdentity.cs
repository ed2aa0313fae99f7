using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Conversion through TypeDescriptor uses EnumDescriptionConverter. The Description texts are
    /// separate from member names, so renaming a member leaves its text unchanged.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionConverter))]
    public enum ProductIdentity
    {
        None = 0,

        [Description("NORRIRA Investigation")]
        NORRIRAInvestigation = 1000,

        [Description("NORRIRA Investigation DriveTester")]
        NORRIRAInvestigationDriveTester = 1010,

        [Description("NORRIRADeviceApi")]
        NORRIRADeviceApi = 1015,

        [Description("NORRIRA Pocket")]
        NORRIRAPocket = 1020,

        [Description("NORRIRA Discovery Device")]
        NORRIRADiscoveryDevice = 1040,

        [Description("NORRIRA Discovery Enterprise")]
        NORRIRADiscoveryEnterprise = 1180, // v10+

        [Description("NORRIRA Discovery Device Module")]
        NORRIRADiscoveryEnterpriseDeviceModule = 1200, // v10+

        [Description("NORRIRA Discovery Enterprise Device Module Local Client")]
        NORRIRADiscoveryEnterpriseDeviceModuleLocalClient = 1220, // v10+

        [Description("NORRIRADiscoveryNetworkProfessional")]
        NORRIRADiscoveryNetworkProfessional = 1240 + 1,

        [Description("NORRIRALogfileRouter")]
        NORRIRALogfileRouter = 1240 + 20,

        [Description("NORRIRA Discovery Data Hub")]
        NORRIRADiscoveryDataHub = 1240 + 1 + 20,

        [Description("NORRIRADiscoveryDashboardBuilder")]
        NORRIRADiscoveryDashboardBuilder = 1262,

        [Description("NORRIRADiscoveryDashboardViewer")]
        NORRIRADiscoveryDashboardViewer = 1263,

        /// <summary>
        /// Members are not in numeric order. 1060 is listed after 1263, so check every member for a
        /// clash before picking a new value.
        /// </summary>
        [Description("NORRIRA Symphony")]
        NORRIRASymphony = 1060,

        [Description("NORRIRA Automatic")]
        NORRIRAAutomatic = 1080,

        [Description("NORRIRA RouteFinder")]
        NORRIRARouteFinder = 1140,

        [Description("NORRIRA RouteUtility")]
        NORRIRARouteUtility = 1160,

        // The second product that RouteFinder's licence capability names (its Wi-Fi route data search).
        [Description("NORRIRA UtilisationPivot")]
        UtilisationPivot = 1150,

        //From ScannerFileRouter
        [Description("NORRIRA Investigation Replay")]
        NORRIRAInvestigationReplay = 50,

        /// <summary>
        /// Values 50 to 74 and 450 to 1451 name specific versions. Apart from the two Data Hub
        /// entries, they sit below the 1000-based product values.
        /// </summary>
        [Description("NORRIRA Investigation 14.0")]
        NORRIRAInvestigation140 = 51,

        [Description("NORRIRA TLH 0.70")]
        NORRIRATlh070 = 52,

        [Description("NORRIRA Investigation 15.0")]
        NORRIRAInvestigation150 = 54,

        [Description("NORRIRA Investigation 16.0")]
        NORRIRAInvestigation160 = 55,

        [Description("NORRIRA Investigation 17.0")]
        NORRIRAInvestigation170 = 72,

        [Description("NORRIRA Investigation 18.0")]
        NORRIRAInvestigation180 = 74,

        [Description("NORRIRADeviceApi170")]
        NORRIRADeviceApi170 = 450,

        [Description("NORRIRADeviceApi180")]
        NORRIRADeviceApi180 = 451,

        [Description("NORRIRA Discovery Device 10.0")]
        NORRIRADiscoveryDevice100 = 643,

        [Description("NORRIRA Discovery Enterprise 10.0")]
        NORRIRADiscoveryEnterprise100 = 682,

        /// <summary>
        /// 653 is listed after 682 but lies below it. The 10.0 values in use are 643, 653, 655 and
        /// 682.
        /// </summary>
        [Description("NORRIRA Discovery Enterprise Device Module 10.0")]
        NORRIRADiscoveryEnterpriseDeviceModule100 = 653,

        [Description("NORRIRA Discovery Enterprise Device Module Local Client 10.0")]
        NORRIRADiscoveryEnterpriseDeviceModuleLocalClient100 = 655,

        /// <summary>
        /// Three members share the text "NORRIRA Discovery Data Hub", so the Description alone does
        /// not tell them apart.
        /// </summary>
        [Description("NORRIRA Discovery Data Hub")]
        NORRIRADiscoveryDataHub110 = 1450,

        [Description("NORRIRA Discovery Data Hub")]
        NORRIRADiscoveryDataHub120 = 1451,

        //for IBuildNetCore
        [Description("IBuildNetCore")]
        IBuildNetCore = 1241 + 29,

        // UNIT tests
        [Description("UnitTest1")]
        UnitTest1 = 65530,

        /// <summary>
        /// The unit test values 65530 to 65534 leave 65535 unused.
        /// </summary>
        [Description("UnitTest2")]
        UnitTest2 = 65531,

        [Description("UnitTest3")]
        UnitTest3 = 65532,

        [Description("UnitTest4")]
        UnitTest4 = 65533,

        [Description("UnitTest5")]
        UnitTest5 = 65534,

        // Another name the code uses for None: a product feature that names no product yet.
        Norrira = None,

        // Other names RouteDiary's licence capability uses, with the numbers it gives them (1160 and 50).
        LICENSE_ROUTE_DIARY = NORRIRARouteUtility,
        NAVIGATION_FOR_CWAYS = NORRIRAInvestigationReplay,

        // Not a product: the one a licence capability names when its product feature cannot be built.
        INVALID_PRODUCT = -1,
    }
}
