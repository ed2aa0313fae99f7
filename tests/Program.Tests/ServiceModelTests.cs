using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Core.Timers;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.ServiceModel runs a service: a concrete service picks the executer its settings name, runs it on a
    // session, and the session ends with an execution summary, telling the notification broker of start and stop.
    [Collection("DomainResolver")]
    public class ServiceModelTests
    {
        [Fact]
        public void StartingAServiceRunsItsExecuterThroughASessionThatEndsWithASummary()
        {
            using (var resolver = new DomainResolver())
            {
                var notified = new List<ServiceEventArgs>();
                var broker = resolver.NotificationBroker;
                var started = broker.Subscribe<ServiceStartedNotification>(n => notified.Add(n.Args), keepSubscriberReferenceAlive: true);
                var stopped = broker.Subscribe<ServiceStoppedNotification>(n => notified.Add(n.Args), keepSubscriberReferenceAlive: true);
                var executer = new EchoExecuter();
                var factory = new ServiceSessionFactory(broker, null, new SharedTimer(new Timer(), TimeSpan.FromMilliseconds(50)));
                var service = new EchoService(new[] { executer }, Identity.NewIdentity(), factory, resolver.ServiceManager);

                var session = service.StartAsync(new EchoSettings());
                Assert.True(session.Wait(TimeSpan.FromSeconds(10)));

                Assert.Equal(1, executer.Runs);
                Assert.IsType<ExecutionSummary<SessionResult>>(session.Result);
                Assert.Equal(ServiceIdentity.Duration, session.Result.ServiceIdentity);
                // The stopped notification may reach the broker's subscribers after the session's task has ended.
                Assert.True(System.Threading.SpinWait.SpinUntil(() => notified.Count == 2, TimeSpan.FromSeconds(10)));
                Assert.IsType<ServiceStartedEventArgs>(notified[0]);
                Assert.Same(session.Result, ((ServiceStoppedEventArgs)notified[1]).Summary);
                Assert.All(notified, args => Assert.Equal(ServiceIdentity.Duration, args.ServiceIdentity));
                started.Unsubscribe();
                stopped.Unsubscribe();
            }
        }

        public interface IEchoExecuter : IServiceExecuter<EchoSettings, SessionResult>
        {
        }

        [ServiceIdentity(ServiceIdentity.Duration)]
        public class EchoService : ConcreteService<IEchoExecuter, SessionResult, EchoSettings, EchoSettings>
        {
            public EchoService(IEchoExecuter[] executers, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager serviceManager)
                : base(executers, providerInstanceIdentity, sessionFactory, serviceManager, null) { }
        }

        public class EchoSettings : ServiceSettings
        {
            public EchoSettings() : base(ServiceIdentity.Duration, null) { }
            private EchoSettings(Guid identity) : base(identity, ServiceIdentity.Duration, null) { }
            protected override PersistentSettingsSet OnCreateSet(Guid identity) { return new EchoSettings(identity); }
        }

        public class EchoExecuter : IEchoExecuter
        {
            public int Runs;
            public Identity InstanceIdentity { get { return default(Identity); } }
            public PersistentSettingsBase ContextSettings { get { return null; } }
            public int MaxConcurrentSessions { get { return 1; } }
            public string ExecuterLabel { get { return ServiceSettings.DefaultExecuterLabel; } }
            public ServiceExecuterPriority ExecuterPriority { get { return ServiceExecuterPriority.None; } }
            public TraceCategory TraceCategory { get { return TraceCategory.ServiceModel; } }
            public ValidationResults CanStart(EchoSettings settings) { return new ValidationResults(); }
            public SessionResult Start(SessionContext<EchoSettings> sessionContext) { Runs++; return new SessionResult(); }
        }
    }
}
