/*
 * Declares the e-mail send service. Its attributes register licensing, identity, the toolbox image
 * and a Messaging-category description with EmailSendSettings, and the class adds only a hook that
 * builds the execution summary.
 */
namespace NORRIRA.Services
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Resources;
    using NORRIRA.Services.Properties;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// The toolbox image literal repeats the value of Bitmap, so keep the two equal when the image
    /// is renamed.
    /// </summary>
    [Serializable, ServiceIdentityLicense(ServiceIdentity.EmailSend), LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)), ServiceIdentity(ServiceIdentity.EmailSend), Service("EmailSendServiceDescription", typeof(Resources), NORRIRA.Domain.ServiceModel.ServiceCategories.Messaging, typeof(EmailSendSettings)), ToolboxBitmap(typeof(ResourceFinder), "ServicesMessagingCon.png")]
    public class EmailSend : ConcreteService<IEmailSendExecuter, EmailSendSessionResult, EmailSendSettings, EmailSendSettings>
    {
        public const string Bitmap = "ServicesMessagingCon.png";

        public EmailSend(IEmailSendExecuter[] emailSendExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, NORRIRA.Domain.ServiceModel.IServiceManager manager) : base(emailSendExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }

        /// <summary>
        /// Called with the session result of a run, it wraps that result in a new
        /// EmailSendExecutionSummary on each call, which gives the summary the type that matches
        /// this service's result type.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(EmailSendSessionResult result)
        {
            return new EmailSendExecutionSummary(result);
        }
    }
}
