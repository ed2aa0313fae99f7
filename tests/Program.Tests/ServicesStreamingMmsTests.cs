using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Timers;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Services' streaming and MMS receive services, whose settings and resource names are hidden strings that
    // a pass-through reader hands on undecoded.
    [Collection("DomainResolver")]
    public class ServicesStreamingMmsTests
    {
        [Fact]
        public void TheServiceManagerKnowsTheStreamingAndMmsReceiveServicesAndTheirSettings()
        {
            using (var resolver = new DomainResolver())
            {
                var manager = resolver.ServiceManager;

                Assert.Equal(typeof(Streaming), manager.GetServiceType(ServiceIdentity.Streaming));
                Assert.Equal(typeof(WapStreaming), manager.GetServiceType(ServiceIdentity.WapStreaming));
                Assert.Equal(typeof(MmsReceiveConcrete), manager.GetServiceType(ServiceIdentity.MmsReceiveConcrete));
                Assert.Equal(typeof(MmsReceive), manager.GetServiceType(ServiceIdentity.MmsReceive));
                Assert.IsType<StreamingSettings>(Assert.Single(manager.SettingsManager.GetSettings(ServiceIdentity.Streaming)));
                Assert.IsType<WapStreamingSettings>(Assert.Single(manager.SettingsManager.GetSettings(ServiceIdentity.WapStreaming)));
                Assert.IsType<MmsReceiveConcreteSettings>(Assert.Single(manager.SettingsManager.GetSettings(ServiceIdentity.MmsReceiveConcrete)));
                Assert.IsType<MmsReceiveSettings>(Assert.Single(manager.SettingsManager.GetSettings(ServiceIdentity.MmsReceive)));
            }
        }

        // The MMS receive waits for the notification, then hands it and the MMSC's gateway to the receive. The
        // receive settings keep their values under hidden names, which no setting carries: the receive stops there,
        // before its executer starts, and the MMSC on this machine is never asked.
        [Fact]
        public void AnMmsReceiveGetsItsNotificationAndStopsAtTheHiddenNamesOfTheReceiveSettings()
        {
            var mmsc = new TcpListener(IPAddress.Loopback, 0);
            mmsc.Start();
            try
            {
                using (var resolver = new DomainResolver())
                {
                    int port = ((IPEndPoint) mmsc.LocalEndpoint).Port;
                    var factory = new ServiceSessionFactory(resolver.NotificationBroker, null, new SharedTimer(new Timer(), TimeSpan.FromMilliseconds(50)));
                    var notifier = new NotificationExecuter { Location = "http://127.0.0.1:" + port + "/mms/17" };
                    var receiver = new ReceiveExecuter();
                    var receive = new MmsReceive(
                        new MmsNotification(new IMmsNotificationExecuter[] { notifier }, Identity.NewIdentity(), factory, resolver.ServiceManager),
                        new MmsReceiveConcrete(new IMmsReceiveConcreteExecuter[] { receiver }, Identity.NewIdentity(), factory, resolver.ServiceManager),
                        Identity.NewIdentity(), factory, resolver.ServiceManager);
                    var settings = (MmsReceiveSettings) new MmsReceiveSettings().CreateTemporarySet();
                    settings.ConnectionMode = MmsConnectionMode.Http;
                    settings.GatewayAddress = new NetworkAddress("127.0.0.1");
                    settings.GatewayPort = new IPPort(port);

                    var session = receive.StartAsync(settings);
                    Assert.True(session.Wait(TimeSpan.FromSeconds(10)));

                    Assert.True(notifier.Started);
                    Assert.False(receiver.Started);
                    Assert.IsNotType<MmsReceiveExecutionSummary>(session.Result);
                    Assert.False(mmsc.Pending());
                    Assert.Throws<SettingsPropertyNotFoundException>(() => settings.GetSettingsForService<MmsReceiveConcreteSettings>());
                }
            }
            finally
            {
                mmsc.Stop();
            }
        }

        private abstract class Executer<TSettings, TResult> : IServiceExecuter<TSettings, TResult>
            where TSettings : IServiceSettingsSet where TResult : SessionResult
        {
            public bool Started;
            public Identity InstanceIdentity { get { return default(Identity); } }
            public PersistentSettingsBase ContextSettings { get { return null; } }
            public int MaxConcurrentSessions { get { return 1; } }
            public string ExecuterLabel { get { return ""; } }
            public ServiceExecuterPriority ExecuterPriority { get { return ServiceExecuterPriority.None; } }
            public TraceCategory TraceCategory { get { return TraceCategory.ServiceModel; } }
            public ValidationResults CanStart(TSettings settings) { return new ValidationResults(); }
            public TResult Start(SessionContext<TSettings> sessionContext)
            {
                Started = true;
                return OnStart(sessionContext.Settings);
            }
            protected abstract TResult OnStart(TSettings settings);
        }

        // The phone's side: an m-notification.ind arrived, naming where the MMSC keeps the message.
        private class NotificationExecuter : Executer<MmsNotificationSettings, MmsNotificationSessionResult>, IMmsNotificationExecuter
        {
            public string Location;
            protected override MmsNotificationSessionResult OnStart(MmsNotificationSettings settings)
            {
                var notification = (Notification) new NotificationSurrogate().RealObject;
                notification.Content.Add(Location);
                return new MmsNotificationSessionResult(notification);
            }
        }

        private class ReceiveExecuter : Executer<MmsReceiveConcreteSettings, MmsReceiveConcreteSessionResult>, IMmsReceiveConcreteExecuter
        {
            protected override MmsReceiveConcreteSessionResult OnStart(MmsReceiveConcreteSettings settings)
            {
                return new MmsReceiveConcreteSessionResult(settings.MmsNotification.Time, null, TimeSpan.Zero);
            }
        }
    }
}
