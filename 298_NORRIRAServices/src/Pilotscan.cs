/*
 * Declares the PilotScan scan service on top of PilotScanBase, passing its executers and session
 * plumbing straight through and adding licensing, description, identity and toolbox image
 * metadata. It adds no behavior of its own.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using Resources = NORRIRA.Services.Properties.Resources;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("PilotScanServiceDescription", typeof(Resources), ServiceCategories.Scan, typeof(PilotScanSettings))]
    [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.PilotScan)]
    [ServiceIdentity(ServiceIdentity.PilotScan)]
    [ToolboxBitmap(typeof(ResourceFinder), SpectrumScan.Bitmap)]
    public class PilotScan : PilotScanBase<IPilotScanExecuter, SessionResult, PilotScanSettings, PilotScanSettings>
    {
        /// <summary>
        /// Borrows SpectrumScan's scan image, the same one the ToolboxBitmap attribute above names
        /// directly.
        /// </summary>
        public const string Bitmap = SpectrumScan.Bitmap;

        public PilotScan(IPilotScanExecuter[] executer,
                         Identity providerInstanceIdentity,
                         ServiceSessionFactory sessionFactory,
                         IServiceManager manager)
            : base(executer, providerInstanceIdentity, sessionFactory, manager)
        {
        }
    }
}
