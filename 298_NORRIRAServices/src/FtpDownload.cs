/*
 * Declares the FTP download service in the IP category, with FtpDownloadSettings used for both
 * settings type arguments. The constructor only forwards the executers, identity, session factory
 * and manager to ConcreteService, and OnExecutionSummary turns each FtpDownloadSessionResult into
 * a summary.
 */
namespace NORRIRA.Services
{
    using System.ComponentModel;
    using System.Drawing;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Resources;
    using NORRIRA.Services.Properties;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// The image name literal must be kept equal to Bitmap.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)), ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png"), ServiceIdentityLicense(ServiceIdentity.FtpDownload), Service("FtpDownloadServiceDescription", typeof(Resources), NORRIRA.Domain.ServiceModel.ServiceCategories.IP, typeof(FtpDownloadSettings)), ServiceIdentity(ServiceIdentity.FtpDownload)]
    public class FtpDownload : ConcreteService<IFtpDownloadExecuter, FtpDownloadSessionResult, FtpDownloadSettings, FtpDownloadSettings>
    {
        public const string Bitmap = "ServicesIPCon.png";

        public FtpDownload(IFtpDownloadExecuter[] ftpDownloadExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, NORRIRA.Domain.ServiceModel.IServiceManager manager) : base(ftpDownloadExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }

        /// <summary>
        /// Builds a new FtpDownloadExecutionSummary, which copies result.DownloadedFile into its
        /// "Downloaded file" entry.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(FtpDownloadSessionResult result)
        {
            return new FtpDownloadExecutionSummary(result);
        }
    }
}
