/*
 * Registers the SMS receive messaging service with the service model. Attributes bind it to
 * SmsReceiveSettings, to identity and license identity 0x200e, and to a toolbox icon. The generic
 * ConcreteService base is handed the executers, and OnExecutionSummary turns a finished
 * SmsReceiveSessionResult into an SmsReceiveExecutionSummary.
 */
namespace NORRIRA.Services
{
    using System.Drawing;
    using NORRIRA.Core;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Properties;
    using NORRIRA.Services.Settings;

    [System.ComponentModel.LicenseProviderAttribute(typeof(NORRIRA.Domain.License.LicenseProvider)), Service("SmsReceiveServiceDescription", typeof(Resources), ServiceCategories.Messaging, typeof(SmsReceiveSettings)), ServiceIdentity((ServiceIdentity) 0x200e), ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), "ServicesMessagingCon.png"), ServiceIdentityLicense((ServiceIdentity) 0x200e)]
    public class SmsReceive : ConcreteService<ISmsReceiveExecuter, SmsReceiveSessionResult, SmsReceiveSettings, SmsReceiveSettings>
    {
        /// <summary>
        /// Matches the resource name given in the ToolboxBitmap attribute.
        /// </summary>
        public const string Bitmap = "ServicesMessagingCon.png";

        /// <summary>
        /// All four arguments go to the base unchanged, with null as the fifth base argument.
        /// </summary>
        public SmsReceive(ISmsReceiveExecuter[] smsReceiveExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : base(smsReceiveExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SmsReceiveSessionResult result)
        {
            // A null result makes the summary constructor throw ArgumentNullException.
            return new SmsReceiveExecutionSummary(result);
        }
    }
}
