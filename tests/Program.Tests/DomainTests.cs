using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Domain joins the program's parts: a DomainResolver finds the domain modules beside the application,
    // initializes each on its container, and hands out what they registered. This assembly's DomainTestModule is
    // such a module, found the way a vendor's service provider module is.
    [Collection("DomainResolver")]
    public class DomainTests
    {
        [Fact]
        public void ResolverInitializesTheModulesBesideTheApplicationAndResolvesWhatTheyRegistered()
        {
            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is DomainTestModule);
                Assert.IsType<DomainTestIdentificationManager>(resolver.Resolve<IMessageIdentificationManager>(DomainTestModule.Name));
                Assert.IsType<DomainTestFormatter>(resolver.Resolve<IMessageFormatter<string>>(DomainTestModule.Name));
                // Not registered by any module: the resolver gives nothing rather than failing.
                Assert.Null(resolver.RouteWriterManager);
            }
        }

        [Fact]
        public void ServiceProviderModuleRegistersOnlyTheDomainsItServes()
        {
            var module = new DomainTestModule { Domains = ServiceProviderDomains.Realtime };
            using (var container = new UnityContainer())
            {
                module.InitModule(container);

                Assert.True(container.IsRegistered(typeof(IMessageIdentificationManager), DomainTestModule.Name));
                // Text formatting belongs to post processing only.
                Assert.False(container.IsRegistered(typeof(IMessageFormatter<string>), DomainTestModule.Name));
            }
        }

        [Fact]
        public void NotificationBrokerDeliversToSubscribersWhoseFilterAccepts()
        {
            using (var resolver = new DomainResolver())
            {
                var received = new List<int>();
                INotificationToken token = resolver.NotificationBroker.Subscribe<ModuleNotification>(
                    n => received.Add(n.Cause), filter: n => n.Cause != 7);

                resolver.NotificationBroker.Publish(new ModuleNotification(5));
                resolver.NotificationBroker.Publish(new ModuleNotification(7));
                token.Unsubscribe();
                resolver.NotificationBroker.Publish(new ModuleNotification(6));

                Assert.Equal(new[] { 5 }, received);
            }
        }

        [Fact]
        public void LicenceCheckRefusesLicensedObjects()
        {
            Assert.True(NORRIRA.Domain.License.LicenseManager.IsLicensedObject(typeof(NORRIRA.Domain.Business.Wimax)));
            Assert.False(NORRIRA.Domain.License.LicenseManager.HasLicense(typeof(NORRIRA.Domain.Business.Wimax)));
            Assert.Throws<LicenseException>(() => new NORRIRA.Domain.Business.Wimax());
        }
    }

    /// <summary>
    /// A service provider module of the kind each vendor part holds.
    /// </summary>
    public class DomainTestModule : ServiceProviderModule
    {
        // Its registrations are named, so that the domains the tests build keep the program's own managers.
        public const string Name = "DomainTest";

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<IMessageIdentificationManager, DomainTestIdentificationManager>(Name, new ContainerControlledLifetimeManager());
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<IMessageFormatter<string>, DomainTestFormatter>(Name);
        }

        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }
    }

    public class DomainTestIdentificationManager : IMessageIdentificationManager
    {
        public IList<IMessageIdentifier> GetIdentifiers(params ProducerIdentity[] identities)
        {
            return GetIdentifiers(identities.AsEnumerable());
        }

        public IList<IMessageIdentifier> GetIdentifiers(IEnumerable<ProducerIdentity> identities)
        {
            return new List<IMessageIdentifier>();
        }
    }

    public class DomainTestFormatter : IMessageFormatter<string>
    {
        public string FormatMessage(Message message)
        {
            return message.ToString();
        }
    }
}
