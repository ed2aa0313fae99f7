/*
 * Declares the AT service, which its attributes describe to the framework through a license
 * provider, a service identity, a toolbox image and a Control-category description using
 * ATSettings. The class only forwards its constructor arguments to ConcreteService, with
 * ATSettings filling both settings type arguments.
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
    using NORRIRA.Services.SettingsModel;

    /// <summary>
    /// The image name is written here as a literal, so it must be changed together with Bitmap.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png"), ServiceIdentity(ServiceIdentity.AtService), ServiceIdentityLicense(ServiceIdentity.AtService), LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)), Service("ATServiceDescription", typeof(Resources), NORRIRA.Domain.ServiceModel.ServiceCategories.Control, typeof(ATSettings))]
    public class AT : ConcreteService<IATExecuter, SessionResult, ATSettings, ATSettings>
    {
        public const string Bitmap = "ServicesControlCon.png";

        public AT(IATExecuter[] atExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, Domain.ServiceModel.IServiceManager manager) : base(atExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }
    }
}
