/*
 * Builds a fixed ApplicationLicenseProfile from hard-coded groups and features. Create gets one
 * ProfileBuilder and passes it in turn to five private Build methods. Each of those adds one
 * top-level group and fills it with features, sometimes under a nested group. No state is kept
 * between calls: the builder exists only inside Create, and the result is read from its Profile
 * property after the last Build method has run. Almost every feature passes an empty second
 * argument and Strings.FeatureNoRestrictions, and differs only by its display string and
 * FeatureIdentity.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Mediator.Common.AdditionalInformation;
using NORRIRA.Mediator.Common.LicenseProfile.Builder;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Mediator.Common.LicenseProfile
{
    public static class TestClass
    {
        /// <summary>
        /// Used in two places: as the application name given to ProfileBuilder.Create, and in
        /// BuildTidc as both the logical feature's name and the Tidc group's second argument.
        /// </summary>
        private const string TIDataCollection = "TIDataCollection";

        /// <summary>
        /// Each call runs ProfileBuilder.Create and all five Build steps again. Profile is read
        /// only after the last step, so it includes every group added above.
        /// </summary>
        public static ApplicationLicenseProfile Create()
        {
            ProfileBuilder appBuilder = ProfileBuilder.Create(TIDataCollection, Strings.NorriraTirs);
            BuildTidc(appBuilder);
            BuildPls(appBuilder);
            BuildReferences(appBuilder);
            BuildAvdPro(appBuilder);
            BuildAvdUuis(appBuilder);
            return appBuilder.Profile;
        }

        private static void BuildAvdUuis(ProfileBuilder appBuilder)
        {
            var ag = appBuilder.AddGroup(Strings.AVD_UUIS, Strings.AvdAdmin);
            ag.AddFeature(Strings.UuisExpertise, "", Strings.FeatureNoRestrictions, FeatureIdentity.UuisExpertise);
            ag.AddFeature(Strings.SigmaHousingAutoUpdate, "", Strings.FeatureNoRestrictions, FeatureIdentity.SigmaHousingAutoUpdate);
            ag.AddFeature(Strings.UuisInfoRelay, "", Strings.FeatureNoRestrictions, FeatureIdentity.UuisInfoRelay);
            // This AddFeature overload takes a FeatureProperties object before the identity. Here
            // it marks the UUIS seat feature as counted, with Step 2 and MaxCount 8.
            ag.AddFeature(Strings.FeatureCounted, "", Strings.FeatureNoRestrictions,
                new FeatureProperties { IsCounted = true, Step = 2, MaxCount = 8 }, FeatureIdentity.UuisSeats);
        }

        private static void BuildAvdPro(ProfileBuilder appBuilder)
        {
            var ag = appBuilder.AddGroup(Strings.AvdPro, Strings.AvdProAdmin);
            // AddFeature accepts more than one FeatureIdentity, so the scheduler is registered
            // under both its admin identity and its plain identity in a single call.
            ag.AddFeature(Strings.AvdScheduler, "", Strings.FeatureNoRestrictions, FeatureIdentity.AvdSchedulerAdmin, FeatureIdentity.AvdScheduler);
            Features(Strings.AvdInfoRelay, FeatureIdentity.AvdInfoRelay);
            Features(Strings.AvdExpertise, FeatureIdentity.AvdExpertise);
            Features(Strings.TirsBgsRep, FeatureIdentity.TirsBgsRep);

            // A local function that captures ag and fixes the empty second argument and
            // FeatureNoRestrictions. C# allows it to be called on the lines above its declaration.
            void Features(string feature, FeatureIdentity id) => ag.AddFeature(feature, "", Strings.FeatureNoRestrictions, id);
        }

        private static void BuildPls(ProfileBuilder appBuilder)
        {
            var ag = appBuilder.AddGroup(Strings.PLS, Strings.Hanteringskontroll);
            // Adds a nested group inside PLS. Each chained AddFeature call is made on the value
            // returned by the previous call, starting from the nested group, so these four
            // features are added through the nested group rather than through ag.
            ag.AddGroup(Strings.OuiAplFigures, Strings.BetrAppFigures)
                .AddFeature(Strings.MonObjBrw, "", Strings.FeatureNoRestrictions, FeatureIdentity.MonObjBrw, FeatureIdentity.MonObjBrwEdit)
                .AddFeature(Strings.TirsSmtp, "", Strings.FeatureNoRestrictions, FeatureIdentity.SmtpGateway, FeatureIdentity.TirsSmtp)
                .AddFeature(Strings.RpaEditor, "", Strings.FeatureNoRestrictions, FeatureIdentity.RpaEditor, FeatureIdentity.StarSc)
                .AddFeature(Strings.StarEd, "", Strings.FeatureNoRestrictions, FeatureIdentity.StarEd);
            // A second nested group under PLS, filled the same chained way with two features.
            ag.AddGroup(Strings.BgsScannerScanReport, Strings.EmailTirReqUrl)
                .AddFeature(Strings.PlsAppFigure, "", Strings.FeatureNoRestrictions, FeatureIdentity.PlsAppFigure)
                .AddFeature(Strings.FrqClearance, "", Strings.FeatureNoRestrictions, FeatureIdentity.FrqClearance);
            // From here on, features are added directly to the PLS group itself, after its two
            // nested groups.
            ag.AddFeature(Strings.BgsExpandTxPwr, "", Strings.FeatureNoRestrictions, FeatureIdentity.BgsExpandTxPwr);
            ag.AddFeature(Strings.BgsNplReport, "", Strings.FeatureNoRestrictions, FeatureIdentity.BgsNplReport);
            ag.AddFeature(Strings.WebMap, "", Strings.FeatureNoRestrictions, FeatureIdentity.WebMap);
            ag.AddFeature(Strings.RpaRadioForm, "", Strings.FeatureNoRestrictions, FeatureIdentity.RpaRadioForm);
            ag.AddFeature(Strings.ViattBrw, "", Strings.FeatureNoRestrictions, FeatureIdentity.ViattBrw);
            ag.AddFeature(Strings.StarHlp, "", Strings.FeatureNoRestrictions, FeatureIdentity.StarHlp);
            ag.AddFeature(Strings.Sigma, "", Strings.FeatureNoRestrictions, FeatureIdentity.Sigma);
            ag.AddFeature(Strings.EpsPropAnalysis, "", Strings.FeatureNoRestrictions, FeatureIdentity.EpsPropAnalysis);
            ag.AddFeature(Strings.AplReceiveOnly, "", Strings.FeatureNoRestrictions, FeatureIdentity.AplReceiveOnly);
            ag.AddFeature(Strings.BgsScanRep, "", Strings.FeatureNoRestrictions, FeatureIdentity.BgsScanRep);
        }

        private static void BuildReferences(ProfileBuilder appBuilder)
        {
            var ag = appBuilder.AddGroup(Strings.RefPls, Strings.RefPlsDescription);
            // Uses the same chaining as BuildPls. The two chained features go through the nested
            // test-scanner group, and the three calls after it add features directly to the RefPls
            // group.
            ag.AddGroup(Strings.PlsTestScanner, Strings.ScannerQueryServiceUrl)
                .AddFeature(Strings.PlsInfoServices, "", Strings.FeatureNoRestrictions, FeatureIdentity.PlsInfoServices)
                .AddFeature(Strings.MaintenanceMode, "", Strings.FeatureNoRestrictions, FeatureIdentity.MaintenanceMode);
            ag.AddFeature(Strings.BgsLookIn, "", Strings.FeatureNoRestrictions, FeatureIdentity.BgsLookIn);
            ag.AddFeature(Strings.TirsNis, "", Strings.FeatureNoRestrictions, FeatureIdentity.TirsNis);
            ag.AddFeature(Strings.NearParam, "", Strings.FeatureNoRestrictions, FeatureIdentity.NearParam);
        }

        private static void BuildTidc(ProfileBuilder appBuilder)
        {
            // This feature is built by hand rather than through the builder's AddFeature
            // overloads, so that one logical feature can carry a list of Feature entries. Each
            // entry pairs a FeatureIdentity with a string and a false flag, and
            // FeatureIdentity.External appears with two different strings.
            var logicalFeature = new LogicalFeature(TIDataCollection, "", Strings.FeatureNoRestrictions, new List<Feature>
            {
                new Feature(FeatureIdentity.External, Strings.Intranet, false),
                new Feature(FeatureIdentity.External, Strings.WebTirs, false),
                new Feature(FeatureIdentity.TidcCollect, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.TidcImport, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.TirsDataReport, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.TidcMobile, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.TidcWeb, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.EpsPreprocessMakeCatalog, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.TidcArchive, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.TidcCollect, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.InterferenceCtrl, Strings.NorriraTirs, false),
                new Feature(FeatureIdentity.KeplerBrw, Strings.NorriraTirs, false)
            });

            var ag = appBuilder.AddGroup(Strings.Tidc, TIDataCollection);
            // Uses the AddFeature overload that takes a ready LogicalFeature, so it is added
            // before the counted seat feature.
            ag.AddFeature(logicalFeature);
            // This seat feature is counted with MaxCount 8 but sets no Step, unlike the UUIS seat
            // feature in BuildAvdUuis.
            ag.AddFeature(Strings.TirsWinService, "", Strings.FeatureNoRestrictions,
                new FeatureProperties { IsCounted = true, MaxCount = 8 }, FeatureIdentity.TidcSeats);
        }
    }
}
