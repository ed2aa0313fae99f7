using System;
using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Mediator.Facade;
using NORRIRA.Protection.Mixed;
using Xunit;

namespace Program.Tests
{
    // The licence mediator (136 MediatorFacade): a program creates it at start through Mediator.Create, answering
    // its challenge with the Authenticator of NORRIRA.Protection.Mixed, as RouteDiary's bootstrapper does. That
    // component's stand-in holds no key, so the mediator made is the one that grants no licence.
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
