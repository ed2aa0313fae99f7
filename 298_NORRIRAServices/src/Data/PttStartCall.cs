using System.ComponentModel;
using System.Drawing;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Properties;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Settings;
using ResourceLicenseProvider = NORRIRA.Domain.License.LicenseProvider;
using IdentityLicense = NORRIRA.Domain.License.ServiceIdentityLicenseAttribute;
using NORRIRA.Domain.License;


namespace NORRIRA.Services.Data
{
    /// <summary>
    /// Represents the PTT start call service. 
    /// </summary>
    [ServiceIdentity(ServiceIdentity.PttStartCall)]
    [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
    [Service("PttStartCallServiceDescription", typeof(Resources), ServiceCategories.Voice, typeof(PttStartCallSettings))]
    [IdentityLicense(ServiceIdentity.PttStartCall)]
    [LicenseProvider(typeof(ResourceLicenseProvider))]
    public class PttStartCall :
        ConcreteService<IPttStartCallExecuter,
        SessionResult,
        PttStartCallSettings,
        PttStartCallSettings>
    {
        /// <summary>
        /// Represents the path to the service bitmap.
        /// </summary>
        public const string Bitmap = "ServicesVoiceCon.png";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttStartCall"/> class.
        /// </summary>
        /// <param name="pttStartCallExecuter">The executers.</param>
        /// <param name="sessionFactory">The session factory.</param>
        /// <param name="providerInstanceIdentity">The provider service instance identity.</param>
        /// <param name="manager">The manager.</param>
        public PttStartCall(IPttStartCallExecuter[] pttStartCallExecuter,
            Identity providerInstanceIdentity, NORRIRA.ServiceModel.ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(pttStartCallExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        /// <summary>
        /// Creates a new <see cref="PttStartCallExecutionSummary"/> according to the given result.
        /// </summary>
        /// <param name="result">An execution result.</param>
        /// <exception cref="System.ArgumentNullException">If <paramref name="result"/> is <c>null</c>.</exception>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SessionResult result)
        {
            return new PttStartCallExecutionSummary(result);
        }
    }
}
