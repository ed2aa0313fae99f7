/*
 * Declares the SpectrumScan scan service on ScanBase. It rebuilds the resolution bandwidth list of
 * the settings the base creates, so the list holds exactly what the executer reports for each
 * technology in those settings.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.Properties;
using NORRIRA.Business;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("SpectrumScanServiceDescription", typeof(Resources), ServiceCategories.Scan, typeof(SpectrumScanSettings))]
    [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.SpectrumScan)]
    [ServiceIdentity(ServiceIdentity.SpectrumScan)]
    [ToolboxBitmap(typeof(ResourceFinder), SpectrumScan.Bitmap)]
    public class SpectrumScan : ScanBase<ISpectrumScanExecuter, SessionResult, SpectrumScanSettings, SpectrumScanSettings>
    {
        /// <summary>
        /// Scan image name that PilotScan and RssiScan also reference.
        /// </summary>
        public const string Bitmap = "ServicesScanCon.png";

        public SpectrumScan(ISpectrumScanExecuter[] serviceExecuter,
                            Identity providerInstanceIdentity,
                            ServiceSessionFactory sessionFactory,
                            IServiceManager manager)
            : base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }

        protected override SpectrumScanSettings OnCreateScanSettings(ISpectrumScanExecuter executer)
        {
            SpectrumScanSettings settings = base.OnCreateScanSettings(executer);

            // Null settings from the base are returned as is, skipping the bandwidth rebuild.
            if (settings == null) return settings;

            // Drops whatever bandwidths the settings already hold, so the list ends up holding
            // only the executer's values.
            settings.ClearAllResolutionBandwidths();

            foreach (Technology technology in settings.Technologies)
            {
                // For example, two technologies that each report three resolutions give six
                // entries, three per technology. A technology with none reported ends up with
                // none.
                foreach (Frequency res in executer.GetBandwidthResolutions(technology))
                    settings.AddResolutionBandwidth(technology, res);
            }

            return settings;
        }
    }
}
