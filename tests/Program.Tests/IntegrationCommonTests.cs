using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Integration.Common;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Integration common (242) maps licence tickets to the features a licence must grant: a radio technology to its
    /// map view (NB-IoT shares LTE's), a Rohde &amp; Schwarz scanner to the TSM probe feature.
    /// </summary>
    public class IntegrationCommonTests
    {
        [Fact]
        public void ALicenceTicketFindsTheFeaturesItNeeds()
        {
            var radio = RadioTechnologyFeatureMap.RadioTechnologyFeatures;
            Assert.Equal(new[] { FeatureIdentity.MapViewNr }, radio[new RadioTechnologyLicenseTicket(RadioTechnology.Nr)]);
            Assert.Equal(new[] { FeatureIdentity.MapViewLte }, radio[new RadioTechnologyLicenseTicket(RadioTechnology.NbIot)]);
            Assert.False(radio.ContainsKey(new RadioTechnologyLicenseTicket(RadioTechnology.Cdma)));

            var scanners = IdentityRepositoryFeatureMap.IdentityRepositoryFeatures;
            Assert.Equal(new[] { FeatureIdentity.ProbeRohdeSchwarzTsm },
                scanners[new IdentityRepositoryLicenseTicket(RohdeSchwarz.TsmwWcdma, RohdeSchwarz.Family)]);
        }
    }
}
