using System;
using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Mediator.Client.Interprocess;
using NORRIRA.Mediator.Client.Interprocess.Administration;
using NORRIRA.Mediator.Common;
using NORRIRA.Mediator.Common.Administration;
using NORRIRA.Mediator.Facade;
using NORRIRA.Protection.Mixed;
using Xunit;
using ContractFeature = NORRIRA.Mediator.Common.Interprocess.DataContracts.Feature;
using LicenseExpiryNotifier = NORRIRA.Mediator.Client.LicenseExpiryNotifier;

namespace Program.Tests
{
    // The licence mediator (136 MediatorFacade): a program creates it at start through Mediator.Create, answering
    // its challenge with the Authenticator of NORRIRA.Protection.Mixed, as RouteDiary's bootstrapper does. That
    // component's stand-in holds no key, so the mediator made is the one that grants no licence. The mediator
    // client (188) asks the same way for its administration client, and its licence proxy checks the handshake.
    [Collection("DomainResolver")]
    public class MediatorTests
    {
        private static readonly LicenseTicket Ticket =
            new IdentityRepositoryLicenseTicket(Identity.NewIdentity(), Identity.NewIdentity(), "route diary");

        [Fact]
        public void CreateGivesAMediatorAfterAskingTheProgramToAnswerItsChallenge()
        {
            string challenge = null;
            using (var resolver = new DomainResolver())
            {
                IMediatorFacade mediator = Create(resolver, (phrase1, passTwo) => { challenge = phrase1; CreationProcedure(phrase1, passTwo); });

                Assert.NotNull(mediator);
                Assert.False(string.IsNullOrEmpty(challenge));
            }
        }

        [Fact]
        public void TheMediatorsLicenceProviderRefusesALicence()
        {
            using (var resolver = new DomainResolver())
            {
                Create(resolver, CreationProcedure);

                Assert.Null(resolver.LicenseProvider.GetLicense(Ticket));
            }
        }

        [Fact]
        public void TheAdministrationClientIsRefusedWhenTheProgramCannotAnswerTheChallenge()
        {
            string challenge = null;
            bool? accepted = null;
            var args = AdministratorArgs.Create((phrase1, passTwo) =>
            {
                challenge = phrase1;
                string phraseCode;
                using (var authenticator = new Authenticator())
                {
                    accepted = passTwo(authenticator.InitPass2(phrase1, out phraseCode) ? phraseCode : string.Empty);
                }
            });

            Assert.Null(AdministrationClientFactory.Create(args));
            Assert.False(string.IsNullOrEmpty(challenge));
            Assert.False(accepted);
        }

        [Fact]
        public void TheLicenceProxyIsRefusedWhileNoHandshakeHasPassed()
        {
            using (var proxy = new LicenseClientProxy())
            {
                var status = proxy.ValidateLicense();

                Assert.False(status.Succeeded);
                Assert.Equal(Code.UnknownOperationError, status.Code);
            }
        }

        // The mediator warns of a node-locked feature within its warning period every other day (and on the last
        // day), and of a floating one within its reminder interval; one entry per group, each ending in '|'.
        [Fact]
        public void TheExpiryNotificationNamesOnlyFeaturesAboutToExpire()
        {
            var notifier = new LicenseExpiryNotifier(TimeSpan.FromDays(6), TimeSpan.FromDays(1));
            DateTime now = DateTime.Now;
            var features = new NORRIRA.Domain.License.IFeature[]
            {
                NodeLocked("odd day", now.AddDays(3.5)),
                NodeLocked("even day", now.AddDays(2.5)),
                NodeLocked("last day", now.AddHours(12)),
                NodeLocked("far", now.AddDays(10)),
                ContractFeature.Create("floating soon", "1", null, now.AddHours(12)),
                ContractFeature.Create("floating later", "1", null, now.AddDays(2)),
                ContractFeature.Create("no expiry", "1")
            };

            Assert.Equal("|||", notifier.CreateExpiryNotification(features));
        }

        private static NORRIRA.Domain.License.IFeature NodeLocked(string name, DateTime expiry)
        {
            return ContractFeature.CreateInternal(new LicensedFeature { Name = name, Version = "1", Expiration = expiry }, true);
        }

        private sealed class LicensedFeature : FlxDotNetClient.IFeature
        {
            public string Name { get; set; }
            public string Version { get; set; }
            public long Count { get; set; }
            public DateTime? Expiration { get; set; }
            public string VendorString { get; set; }
        }

        private static IMediatorFacade Create(DomainResolver resolver, Action<string, Func<string, bool>> procedure)
        {
            return Mediator.Create(
                MediatorArgs.Create(
                    procedure,
                    new TestCapability(),
                    new Version(1, 0),
                    MediatorCallback.Create(),
                    MediatorServiceArgs.Create(true, false, null, false, false),
                    resolver,
                    MediatorArgs.Provider.Primary));
        }

        // The program's side of the handshake, as RouteDiary's Bootstrapper.CreationProcedure.
        private static void CreationProcedure(string phrase1, Func<string, bool> passTwo)
        {
            string phraseCode = string.Empty;
            using (var authenticator = new Authenticator())
            {
                passTwo(authenticator.InitPass2(phrase1, out phraseCode) ? phraseCode : string.Empty);
            }
        }

        private sealed class TestCapability : ProductCapability
        {
            internal TestCapability()
                : base(new[]
                {
                    new ProductFeature(
                        ProductIdentity.NORRIRAInvestigation,
                        new Dictionary<LicenseTicket, FeatureIdentity[]> { { Ticket, new FeatureIdentity[0] } },
                        new FeatureIdentity[0])
                })
            {
            }
        }
    }
}
