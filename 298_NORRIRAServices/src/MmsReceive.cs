/*
 * Composite service that runs two contained services in a fixed order: first the MMS notification
 * service, then the concrete receive service. The summary of the notification session supplies the
 * notification, which is copied into the receive settings, so the notification step must finish
 * before the receive step can start. Settings for both children come from the one
 * MmsReceiveSettings object through GetSettingsForService. Only the notification child is checked
 * before start, and one session at a time is allowed. The final result takes transfer time,
 * notification time and sender from the receive summary.
 */
using System.ComponentModel;
using System.Drawing;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.License;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using ServiceResources = NORRIRA.Services.Properties.Resources;
using Settings= NORRIRA.Services.Settings;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    /// <summary>
    /// Composite service that waits for an MMS notification and then receives the MMS
    /// </summary>
    [ServiceIdentity(ServiceIdentity.MmsReceive)]
    [ToolboxBitmap(typeof(ResourceFinder), MmsReceive.Bitmap)]
    [Service("MmsReceiveServiceDescription", typeof(ServiceResources), ServiceCategories.Messaging, typeof(Settings.MmsReceiveSettings))]
    [ServiceIdentityLicense(ServiceIdentity.MmsReceive)]
    [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public class MmsReceive : CompositeService<Settings.MmsReceiveSettings, Settings.MmsReceiveSettings, MmsReceiveSessionResult>
    {
        public const string Bitmap = "ServicesMessagingCon.png";

        /// <summary>
        /// Both child services are set once in the constructor and are then run in sequence by
        /// OnCompositeExecute.
        /// </summary>
        private readonly MmsNotification mmsNotification;
        private readonly MmsReceiveConcrete mmsReceive;

        /// <summary>
        /// public MmsReceive constructor 
        /// </summary>
        /// <param name="mmsNotification"></param>
        /// <param name="mmsReceiveConcrete"></param>
        /// <param name="providerInstanceIdentity"></param>
        /// <param name="sessionFactory"></param>
        /// <param name="manager"></param>
        public MmsReceive(MmsNotification mmsNotification, MmsReceiveConcrete mmsReceiveConcrete, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(providerInstanceIdentity, sessionFactory, manager)
        {
            this.mmsNotification = mmsNotification;
            this.mmsReceive = mmsReceiveConcrete;
        }
        /// <summary>
        /// MmsReceive OnGetMaxConcurrentSessions
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        protected override int OnGetMaxConcurrentSessions(Settings.MmsReceiveSettings settings)
        {
            // Fixed at one whatever the settings say; the settings argument is not read.
            return 1;
        }
        /// <summary>
        /// MmsReceive OnCanStart
        /// </summary>
        /// <param name="settingsSet"></param>
        /// <returns></returns>
        protected override ValidationResults OnCanStart(Settings.MmsReceiveSettings settingsSet)
        {
            ValidationResults results = new ValidationResults();

            // Only the start checks of the notification child are collected; the settings of the
            // concrete receive service are not checked here.
            results.AddAllResults(this.mmsNotification.CanStart(settingsSet.GetSettingsForService<MmsNotificationSettings>()));

            return results;
        }
        /// <summary>
        /// MmsReceive OnCompositeExecute
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns></returns>
        protected override MmsReceiveSessionResult OnCompositeExecute(SessionContext<Settings.MmsReceiveSettings> sessionContext)
        {
            // Runs the notification service first, and its session result carries the notification
            // that the receive step needs.
            ServiceSession notificationSession = this.RunContainedService(sessionContext, this.mmsNotification, sessionContext.Settings.GetSettingsForService<MmsNotificationSettings>(),0, 6);
            MmsNotificationExecutionSummary notificationSum = notificationSession.Result.GetSummary<MmsNotificationExecutionSummary>();
            MmsReceiveConcreteSettings recConSettings = sessionContext.Settings.GetSettingsForService<MmsReceiveConcreteSettings>();
            // Copying the notification into the receive settings object is how the shown code
            // passes it from the first child to the second.
            recConSettings.MmsNotification = notificationSum.Notification;
            // Runs the receive service with the settings that now hold the notification.
            ServiceSession receiveConcreteSession = this.RunContainedService(sessionContext, this.mmsReceive, recConSettings, 1, 6);
            MmsReceiveConcreteExecutionSummary receiveConcreteExc = receiveConcreteSession.Result.GetSummary<MmsReceiveConcreteExecutionSummary>();

            // All three values come from the receive summary; the only data taken from the
            // notification summary is what went through the settings.
            return new MmsReceiveSessionResult(receiveConcreteExc.TransferTime, receiveConcreteExc.NotificationTime, receiveConcreteExc.Sender);
        }
        /// <summary>
        /// MmsReceive OnExecutionSummary
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(MmsReceiveSessionResult result)
        {
            // Wraps the session result so that its three values are kept as named summary
            // properties.
            return new MmsReceiveExecutionSummary(result);
        }
    }
}
