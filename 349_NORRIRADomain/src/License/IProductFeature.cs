/*
 * A product identity with its feature identities grouped per LicenseTicket, a separate sequence of
 * mandatory features, and an IsValid check.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    internal interface IProductFeature
    {
        ProductIdentity ProductIdentity { get; }

        IDictionary<LicenseTicket, FeatureIdentity[]> Features { get; }

        IEnumerable<FeatureIdentity> MandatoryFeatures { get; }

        bool IsValid();
    }
}
