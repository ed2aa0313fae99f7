using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Timers;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Services.SettingsModel;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Services' Dial runs through NORRIRA.ServiceModel's concrete service: the executer that its parameters'
    // executer label names dials the number the parameters hold, and the session ends with the Dial summary.
    // The domain resolver finds NORRIRA.Services' domain module beside the application, which registers its service manager.
    [Collection("DomainResolver")]
    public class ServicesTests
    {
        [Fact]
        public void DialRunsTheExecuterOnTheNumberOfItsParameters()
        {
            using (var resolver = new DomainResolver())
            {
                var executer = new DialExecuter();
                var factory = new ServiceSessionFactory(resolver.NotificationBroker, null, new SharedTimer(new Timer(), TimeSpan.FromMilliseconds(50)));
                var dial = new Dial(new IDialExecuter[] { executer }, Identity.NewIdentity(), factory, resolver.ServiceManager);
                DialSettingsParameters parameters = new DialSettings(new NoStoreStore()).CreateParameterSet("Test");
                parameters.ExecuterLabel = executer.ExecuterLabel;
                parameters.PhoneNumber = new PhoneNumber("+46701234567");

                var session = dial.StartAsync(parameters);
                Assert.True(session.Wait(TimeSpan.FromSeconds(10)));

                Assert.Equal("+46701234567", executer.Dialed);
                Assert.Equal(ServiceIdentity.Dial, session.Result.ServiceIdentity);
            }
        }

        [Fact]
        public void TheDomainModuleRegistersAServiceManagerThatKnowsTheServicesAndTheirSettings()
        {
            using (var resolver = new DomainResolver())
            {
                var manager = resolver.ServiceManager;

                Assert.IsType<ServiceManager>(manager);
                Assert.Contains(ServiceIdentity.Dial, manager.ServiceIdentities);
                Assert.Equal(typeof(Dial), manager.GetServiceType(ServiceIdentity.Dial));
                Assert.False(string.IsNullOrEmpty(manager.GetServiceDescription(ServiceIdentity.Dial)));
                Assert.IsType<PttReleaseFloorSettings>(Assert.Single(manager.SettingsManager.GetSettings(ServiceIdentity.PttReleaseFloor)));
            }
        }

        private class DialExecuter : IDialExecuter
        {
            public string Dialed;
            public Identity InstanceIdentity { get { return default(Identity); } }
            public PersistentSettingsBase ContextSettings { get { return null; } }
            public int MaxConcurrentSessions { get { return 1; } }
            public string ExecuterLabel { get { return "Voice"; } }
            public ServiceExecuterPriority ExecuterPriority { get { return ServiceExecuterPriority.None; } }
            public TraceCategory TraceCategory { get { return TraceCategory.ServiceModel; } }
            public ValidationResults CanStart(DialSettingsParameters settings) { return new ValidationResults(); }
            public SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
            {
                Dialed = sessionContext.Settings.PhoneNumber.Content;
                return new SessionResult();
            }
        }
    }
}
