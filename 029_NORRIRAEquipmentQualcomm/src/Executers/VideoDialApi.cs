/*
 * Registers the video-dial service and runs each dial request in its own short-lived session.
 * CreateService publishes this instance under IVideoDialExecuter and adds the service identity to
 * the caller's list. Start builds a VideoDialApiSession from the base executer's monitor,
 * synchronizer, log sink and module lookup, plus the API wrapper held here, then runs it. After
 * disposal the wrapper field is null, which the session constructor rejects.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Qualcomm.LogBuilder;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;
    using NORRIRA.Domain.ServiceModel;

    internal class VideoDialApi : BaseServiceExecuter<VideoDialSettings, SessionResult>, IVideoDialExecuter
    {
        private IApiWrapper apiWrapper;

        public void CreateService(IServiceFactory factory, System.Collections.Generic.List<ServiceIdentity> services)
        {
            // Registers this same instance, so every resolved IVideoDialExecuter shares the one
            // wrapper held in the field.
            factory.RegisterExecuter<IVideoDialExecuter>(this);
            services.Add(ServiceIdentity.VideoDialService);
        }
        
        public override SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
        {
            // The using block disposes the session when Start returns its result or lets an
            // exception escape, so no session outlives a single dial attempt.
            using (VideoDialApiSession session = this.OnCreateSession(sessionContext, this.EquipmentMonitor, this.Synchronizer, this.SendLog, this.FindModule))
            {
                return session.Start(sessionContext);
            }
        }

        internal VideoDialApi(Identity channelIdentity, IApiWrapper apiWrapper) 
            : base(channelIdentity, ServiceIdentity.VideoDialService)
        {
            // A null wrapper is refused here, with an error trace and an exception, instead of
            // failing later inside a session.
            if (apiWrapper == null)
            {
                Tracer.Write(TraceEventType.Error, "Null argument {0}", new object[0]);
                string a = "apiWrapper";
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                string format = "Null argument {0}";
                object[] args = new object[0];
                throw new ArgumentNullException(a, string.Format(invariantCulture, format, args));
            }
            this.apiWrapper = apiWrapper;
        }
        
        internal VideoDialApiSession OnCreateSession(SessionContext<VideoDialSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
        {
            return new VideoDialApiSession(sessionContext, equipmentMonitor, synchronizer, sendLogHandler, findModuleHandler, this.apiWrapper);
        }
        
        protected override void OnDispose(bool disposing)
        {
            // The wrapper reference is dropped only on explicit disposal; when disposing is false,
            // managed fields are left alone and the base class does the rest.
            if (disposing)
            {
                this.apiWrapper = null;
            }
            base.OnDispose(disposing);
        }
    }
}
