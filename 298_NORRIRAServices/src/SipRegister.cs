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


namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the SIP register service. 
    /// </summary>
    [ServiceIdentity(ServiceIdentity.SipRegister)]
    [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
    [Service("SipRegisterServiceDescription", typeof(Resources), ServiceCategories.IP, typeof(SipRegisterSettings))]
    [IdentityLicense(ServiceIdentity.SipRegister)]
    [LicenseProvider(typeof(ResourceLicenseProvider))]
    public class SipRegister :
        ConcreteService<ISipRegisterExecuter,
        SessionResult,
        SipRegisterSettings,
        SipRegisterSettings>
    {
        /// <summary>
        /// Represents the path to the service bitmap.
        /// </summary>
        public const string Bitmap = "ServicesIPCon.png";

        /// <summary>
        /// Initializes a new instance of the <see cref="SipRegister"/> class.
        /// </summary>
        /// <param name="SipRegisterExecuter">The executers.</param>
        /// <param name="sessionFactory">The session factory.</param>
        /// <param name="providerInstanceIdentity">The provider service instance identity.</param>
        /// <param name="manager">The manager.</param>
        public SipRegister(ISipRegisterExecuter[] SipRegisterExecuter,
            Identity providerInstanceIdentity, NORRIRA.ServiceModel.ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(SipRegisterExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }
    }
}
