/*
 * Declares the FTP upload service in the IP category, with FtpUploadSettings used for both
 * settings type arguments. The constructor only forwards the executers, identity, session factory
 * and manager to ConcreteService, and OnExecutionSummary turns each FtpUploadSessionResult into a
 * summary.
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
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png"), ServiceIdentity(ServiceIdentity.FtpUpload), ServiceIdentityLicense(ServiceIdentity.FtpUpload), Service("FtpUploadServiceDescription", typeof(Resources), NORRIRA.Domain.ServiceModel.ServiceCategories.IP, typeof(FtpUploadSettings)), LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public class FtpUpload : ConcreteService<IFtpUploadExecuter, FtpUploadSessionResult, FtpUploadSettings, FtpUploadSettings>
    {
        public const string Bitmap = "ServicesIPCon.png";

        public FtpUpload(IFtpUploadExecuter[] ftpUploadExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, NORRIRA.Domain.ServiceModel.IServiceManager manager) : base(ftpUploadExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }

        /// <summary>
        /// Builds a new FtpUploadExecutionSummary, which copies result.UploadedFile into its
        /// "Uploaded file" entry.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(FtpUploadSessionResult result)
        {
            return new FtpUploadExecutionSummary(result);
        }
    }
}
