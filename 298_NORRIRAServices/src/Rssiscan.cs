/*
 * Declares the RssiScan scan service on ScanBase. It adjusts the scan settings the base creates
 * for an executer by copying that executer's channel selection limit into them.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.ServiceModel;
using Resources = NORRIRA.Services.Properties.Resources;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("RssiScanServiceDescription", typeof(Resources), ServiceCategories.Scan, typeof(RssiScanSettings))]
    [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.RssiScan)]
    [ServiceIdentity(ServiceIdentity.RssiScan)]
    [ToolboxBitmap(typeof(ResourceFinder), RssiScan.Bitmap)]
    public class RssiScan : ScanBase<IRssiScanExecuter, SessionResult, RssiScanSettings, RssiScanSettings>
    {
        /// <summary>
        /// Same image as SpectrumScan, so RSSI and spectrum scans share an icon.
        /// </summary>
        public const string Bitmap = SpectrumScan.Bitmap;

        public RssiScan(IRssiScanExecuter[] serviceExecuter,
                        Identity providerInstanceIdentity,
                        ServiceSessionFactory sessionFactory,
                        IServiceManager manager)
            : base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }

        protected override RssiScanSettings OnCreateScanSettings(IRssiScanExecuter executer)
        {
            RssiScanSettings settings = base.OnCreateScanSettings(executer);

            // A null from the base is passed on unchanged, which also skips reading the executer.
            if (settings == null) return settings;

            // For example, an executer reporting 32 selectable channels yields settings that cap
            // selected band channels at 32.
            settings.MaxNumberOfSelectedBandChannels = executer.MaxNumberOfSelectedChannels;

            return settings;
        }
    }
}
