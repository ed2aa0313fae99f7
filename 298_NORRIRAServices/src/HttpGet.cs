/*
 * Declares the HTTP GET service in the IP category, configured by HttpGetSettings. The constructor
 * only forwards its arguments to ConcreteService, and each finished run's HttpGetSessionResult is
 * turned into an HttpGetExecutionSummary.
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
    /// The toolbox image literal repeats Bitmap, so change both together.
    /// </summary>
    [ServiceIdentity(ServiceIdentity.HttpGet), LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)), Service("HttpGetServiceDescription", typeof(Resources), NORRIRA.Domain.ServiceModel.ServiceCategories.IP, typeof(HttpGetSettings)), ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png"), ServiceIdentityLicense(ServiceIdentity.HttpGet)]
    public class HttpGet : ConcreteService<IHttpGetExecuter, HttpGetSessionResult, HttpGetSettings, HttpGetSettings>
    {
        public const string Bitmap = "ServicesIPCon.png";

        public HttpGet(IHttpGetExecuter[] httpGetExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, NORRIRA.Domain.ServiceModel.IServiceManager manager) : base(httpGetExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }

        /// <summary>
        /// The new summary copies DownloadedUrl and FailedDownloads from the result.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(HttpGetSessionResult result)
        {
            return new HttpGetExecutionSummary(result);
        }
    }
}
