/*
 * Registers the MMS notification messaging service with the service framework. The class
 * attributes supply its toolbox image, license, service identity, description resource, category
 * and settings type. The generic base does the execution work through the supplied executers. This
 * subclass only forwards its constructor arguments and turns a finished session result into an
 * MmsNotificationExecutionSummary.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;

using NORRIRA.IdentityRepository;

using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{    
    /// <summary>
    /// ToolboxBitmap loads the image named by the Bitmap constant from resources next to
    /// ResourceFinder, so the constant's value must match the embedded resource name.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
    [ServiceIdentityLicense(ServiceIdentity.MmsNotification)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentity(ServiceIdentity.MmsNotification)]
    [Service("MmsNotificationConcreteServiceDescription", typeof(Resources)
        , ServiceCategories.Messaging | ServiceCategories.Messaging, typeof(MmsNotificationSettings))]
    public class MmsNotification : ConcreteService<IMmsNotificationExecuter
        , MmsNotificationSessionResult, MmsNotificationSettings, MmsNotificationSettings>
    {
        public const string Bitmap = "ServicesMessagingCon.png";

        public MmsNotification(IMmsNotificationExecuter[] mmsNotificationExecuter
            , Identity providerInstanceIdentity
            , ServiceSessionFactory sessionFactory
             , IServiceManager manager)
            : base(mmsNotificationExecuter
            , providerInstanceIdentity
            , sessionFactory
            , manager
            , null) { }

        /// <summary>
        /// Overrides the base hook to return the MMS-specific summary type for a session result.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(MmsNotificationSessionResult result)
        {
            return new MmsNotificationExecutionSummary(result);
        }
    }
}
