using System;
using System.ComponentModel;
using System.Drawing;

using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;
namespace NORRIRA.Services
{
    /// <summary>
    /// A service retrieving mail messages from a POP3 server for messages
    /// meeting defined criterias in a stored folder
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
    [Service("EmailReceiveServiceDescription", typeof(Resources), Domain.ServiceModel.ServiceCategories.Messaging, typeof(EmailReceiveSettings))]
    [ServiceIdentity(ServiceIdentity.EmailReceive)]
    [ServiceIdentityLicense(ServiceIdentity.EmailReceive)]
    public class EmailReceive : ConcreteService<IEmailReceiveExecuter, EmailReceiveSessionResult, EmailReceiveSettings, EmailReceiveSettings>
    {
        /// <summary>
        /// A string that holds the name of the bitmap that will be displayed in the default Service Configurators toolbox.
        /// </summary>
        public const String Bitmap = "ServicesMessagingCon.png";
        /// <summary>
        /// Initializes a new instance of the EmailReceive class with the specified executers, provider instance identity,
        /// session factory and service manager.
        /// </summary>
        public EmailReceive(IEmailReceiveExecuter[] emailReceiveExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, NORRIRA.Domain.ServiceModel.IServiceManager manager)
            : base(emailReceiveExecuter, providerInstanceIdentity, sessionFactory, manager)
        {

        }

        /// <summary>
        /// Creates the execution summary for the specified session result.
        /// </summary>
        /// <param name="result">The execution result from the service.</param>
        /// <returns>A new <see cref="EmailReceiveExecutionSummary"/>.</returns>
		protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(EmailReceiveSessionResult result)
        {
            return new EmailReceiveExecutionSummary(result);
        }
    }
}
