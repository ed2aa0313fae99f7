/*
 * Declares the PN scan service as a pilot scan that uses PnScanSettings for both settings types.
 * Its attributes register its identity, license check, description resource, Scan category and
 * toolbox image.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Services
{
    [ServiceIdentityAttribute(ServiceIdentity.PnScan)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentityLicense(ServiceIdentity.PnScan)]
    [Service("PnScanServiceDescription", typeof(Properties.Resources), ServiceCategories.Scan, typeof(PnScanSettings))]
    [ToolboxBitmap(typeof(ResourceFinder), PnScan.Bitmap)]
    public class PnScan : PilotScanBase<IPnScanExecuter, SessionResult, PnScanSettings, PnScanSettings>
    {
        #region Fields

        /// <summary>
        /// This must stay a const because the ToolboxBitmap attribute takes it as an argument, and
        /// attribute arguments must be compile-time constants.
        /// </summary>
        public const string Bitmap = "ServicesScanCon.png";

        #endregion

        public PnScan(IPnScanExecuter[] executer, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(executer, providerInstanceIdentity, sessionFactory, manager)
        {

        }
    }
}
