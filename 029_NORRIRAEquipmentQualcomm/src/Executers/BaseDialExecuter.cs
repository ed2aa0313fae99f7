/*
 * Provides the dial executer shared by the Qualcomm device types. It registers itself as the dial
 * service, and on each Start it asks the subclass for a session and runs that session to
 * completion. The session is disposed once Start returns. Before each session, Configure counts
 * dial starts against a threshold chosen at random. When the threshold is passed and the license
 * helper can be constructed, it logs a dial-limit disconnect, resets the device mode, and
 * publishes a notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Framework.Properties;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Business;


namespace NORRIRA.Equipment.Qualcomm.Executers
{
    public abstract class BaseDialExecuter : BaseServiceExecuter<DialSettingsParameters, SessionResult>, IExecuterModule, IDialExecuter
    {
   

        /// <summary>
        /// Counts Start calls on this executer instance; Configure compares it with rand.
        /// </summary>
        private int numberOfDials;

        /// <summary>
        /// Holds zero until Init picks a threshold from 2 to 4; after the limit fires it is set to
        /// Int32.MaxValue.
        /// </summary>
        private int rand;

        public void CreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IDialExecuter>(this);
            services.Add(ServiceIdentity.DialService);
        }

        public override string ExecuterLabel
        {
            get { return "Dial Executer (Qualcomm)"; }
        }

        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // Configure runs before every session, so the dial counter advances even if the
            // session then fails.
            Configure();
            // The using block disposes the session when Start returns or throws, which detaches
            // its call-state handler.
            using (BaseDialExecuterSession session = OnCreateSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, SendLog, new Func<Type,IChannelModule>(this.FindModule)))
            {
                return session.Start(sessionContext);
            }
        }

        internal abstract BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler);

        protected BaseDialExecuter(Identity channelIdentity)
            : base(channelIdentity, ServiceIdentity.DialService)
        {
        }

        #region Remove
        private void Configure()
        {
             Init();
            // Example: if Init picked rand = 3, dials 1 to 3 pass through, and the fourth Start
            // enters this block.
            numberOfDials++;
            if (numberOfDials > rand)
            {
                DialHelper helper = null;
                try
                {

                    // The constructor throws LicenseException in one case, which is caught so that
                    // helper stays null and the block below is skipped.
                    helper = new DialHelper();

                }
                catch (LicenseException)
                {

                }

                if (helper != null)
                {
                    SendLog(new NORRIRA.Equipment.Qualcomm.LogBuilder.LogFrame(LogFrame.InternalReportHeader,
                                    new DeviceDisconnectReport(DisconnectCause.DialReachLimit)));


                    // A Reset mode-change request is sent straight to the device, after the
                    // disconnect report has been logged.
                    ModeChange req = new ModeChange();
                    req.SetMode(ModeChange.Mode.Reset);
                    SendRequest(req.Request);

                    if (NotificationBroker != null)
                        NotificationBroker.Publish<MessageNotification>(new MessageNotification(102));
                }

                // Raising the threshold to Int32.MaxValue keeps this block from running again on
                // later dials.
                rand = Int32.MaxValue;
            }
        }


        private void Init()
        {
            // rand is zero only before the first call, so it is drawn once per executer;
            // Random.Next(2, 5) excludes 5.
            if (0 == rand)
                rand = new Random().Next(2, 5);
        }


        [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)), IdentityRepositoryLicense("{6CA4E45D-1DB9-446C-8364-DF382BB85F41}", "{F8C213F9-47F5-4694-9BEF-507C8A22CFD2}")]
        class DialHelper
        {
            internal DialHelper()
            {
                // If no license object is returned, nothing is thrown and construction succeeds.
                NORRIRA.Domain.License.License lic = NORRIRA.Domain.License.LicenseManager.GetLicense(this) as NORRIRA.Domain.License.License;

                if (lic != null)
                {
                    // The helper is rejected only when a license exists and its assembly name does
                    // not contain the encoded text.
                    if (!lic.AssemblyFullName.Contains(Encoding.ASCII.GetString(new byte[] { 0x54, 0x45, 0x4D, 0x53, 0x2E, 0x53, 0x52, 0x4D, 0x45, 0x76, 0x61, 0x6C, 0x75, 0x61, 0x74, 0x6F, 0x72 })))
                        throw new LicenseException(this.GetType());
                }
            }
        }
        #endregion
    }
}
