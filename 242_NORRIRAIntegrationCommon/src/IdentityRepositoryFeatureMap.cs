/*
 * Maps license tickets to the features they grant: four tickets, all built with the same family
 * value, each unlock the same single probe feature.
 */
namespace NORRIRA.Integration.Common
{
    using System.Collections.Generic;

    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;

    internal static class IdentityRepositoryFeatureMap
    {
        internal static IDictionary<LicenseTicket, FeatureIdentity[]> IdentityRepositoryFeatures
        {
            get
            {
                // A new dictionary is built on every read, so changes a caller makes to it never
                // reach later reads, and the collection initializer's Add throws if two tickets
                // compare equal.
                return new Dictionary<LicenseTicket, FeatureIdentity[]>
                           {
                               { new IdentityRepositoryLicenseTicket(RohdeSchwarz.Generic, RohdeSchwarz.Family), new FeatureIdentity[] { FeatureIdentity.ProbeRohdeSchwarzTsm } },
                               { new IdentityRepositoryLicenseTicket(RohdeSchwarz.TsmwLte, RohdeSchwarz.Family), new [] { FeatureIdentity.ProbeRohdeSchwarzTsm } },
                               { new IdentityRepositoryLicenseTicket(RohdeSchwarz.TsmwLteWcdma, RohdeSchwarz.Family), new [] { FeatureIdentity.ProbeRohdeSchwarzTsm } },
                               { new IdentityRepositoryLicenseTicket(RohdeSchwarz.TsmwWcdma, RohdeSchwarz.Family), new [] { FeatureIdentity.ProbeRohdeSchwarzTsm } }
                           };
            }
        }
    }
}
