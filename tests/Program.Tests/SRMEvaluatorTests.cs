using System.Collections.Generic;
using System.ComponentModel;
using Aladdin.HASP;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // The SRM evaluator's licence provider checks every licence against the HASP dongle; no dongle is attached here
    // (the stand-in refuses every login), so its monitor reports the key unusable and every ticket is refused.
    public class SRMEvaluatorTests
    {
        [Fact]
        public void ProviderReportsTheKeyUnusableAndRefusesTicketsWithoutTheDongle()
        {
            var statuses = new List<int>();
            var callback = MediatorCallback.Create(sanityStatus: status => { lock (statuses) statuses.Add(status); });
            var ticket = new RadioTechnologyLicenseTicket(RadioTechnology.Lte);
            var product = new ProductFeature(ProductIdentity.NORRIRAInvestigation,
                new Dictionary<LicenseTicket, FeatureIdentity[]> { { ticket, new[] { FeatureIdentity.LTETechnology } } },
                new FeatureIdentity[0]);

            using (var provider = new NORRIRA.SRMEvaluator.LicenseProvider(new[] { product }, callback))
            {
                // Answered once the monitor's startup checks are over (about ten seconds).
                Assert.Throws<LicenseException>(() => provider.GetLicense(ticket));
            }

            lock (statuses)
            {
                Assert.NotEmpty(statuses);
                Assert.DoesNotContain((int)HaspStatus.HASP_STATUS_OK, statuses);
            }
        }
    }
}
