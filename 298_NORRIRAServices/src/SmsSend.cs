/*
 * Registers the SMS send messaging service. Attributes bind it to SmsSendSettings, to identity and
 * license identity 0x200f, and to the shared messaging toolbox icon. The ConcreteService base
 * receives the executers, provider identity, session factory and manager. OnExecutionSummary wraps
 * a finished SmsSendSessionResult in an SmsSendExecutionSummary.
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

    [System.ComponentModel.LicenseProviderAttribute(typeof(NORRIRA.Domain.License.LicenseProvider)), Service("SmsSendServiceDescription", typeof(Resources), ServiceCategories.Messaging, typeof(SmsSendSettings)), ServiceIdentity((ServiceIdentity) 0x200f), ServiceIdentityLicense((ServiceIdentity) 0x200f), ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), "ServicesMessagingCon.png")]
    public class SmsSend : ConcreteService<ISmsSendExecuter, SmsSendSessionResult, SmsSendSettings, SmsSendSettings>
    {
        /// <summary>
        /// Matches the resource name in the ToolboxBitmap attribute, the same icon that SmsReceive
        /// uses.
        /// </summary>
        public const string Bitmap = "ServicesMessagingCon.png";

        /// <summary>
        /// Forwards the four arguments unchanged and passes null as the fifth base argument, as
        /// SmsReceive does.
        /// </summary>
        public SmsSend(ISmsSendExecuter[] smsSendExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : base(smsSendExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SmsSendSessionResult result)
        {
            // Builds a new summary object for each result passed in.
            return new SmsSendExecutionSummary(result);
        }
    }
}
