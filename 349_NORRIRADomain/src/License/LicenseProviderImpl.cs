/*
 * Base for license providers built on a mediator and a product feature that a subclass passes to
 * the constructor. A feature check goes through the mediator, and the Granted flag on the result
 * decides the answer. The private helpers read pairs that map a license ticket to its feature
 * identities.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    internal abstract class LicenseProviderImpl : ILicenseProvider
    {
        private readonly IMediator mediator;
        private readonly ProductFeature productFeature;

        /// <summary>
        /// Gets the license.
        /// </summary>
        /// <param name="ticket">The ticket.</param>
        /// <returns></returns>
        public GrantLicense GetLicense(LicenseTicket ticket)
        {
            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseProviderImpl"/> class.
        /// </summary>
        /// <param name="mediator">The mediator.</param>
        /// <param name="productFeature">The product feature.</param>
        protected LicenseProviderImpl(IMediator mediator, ProductFeature productFeature)
        {
            this.mediator = mediator;
            this.productFeature = productFeature;
        }

        #region Helpers

        private static bool IsCountLicenseTicket(KeyValuePair<LicenseTicket, FeatureIdentity[]> kv)
        {
            // Compares the exact runtime type, so a subclass of ActivateCountLicenseTicket does
            // not count as a match.
            return kv.Key.GetType() == typeof(ActivateCountLicenseTicket);
        }

        private static FeatureIdentity[] PluckCountLicenseTicket(KeyValuePair<LicenseTicket, FeatureIdentity[]> kv)
        {
            // Returns the pair's own array rather than a copy, so a caller that changes it also
            // changes the pair.
            return kv.Value;
        }

        private static FeatureIdentity[] PluckTicket(KeyValuePair<LicenseTicket, FeatureIdentity[]> kv)
        {
            return kv.Value;
        }

        private static FeatureIdentity[] PluckCountTicket(KeyValuePair<LicenseTicket, FeatureIdentity[]> kv)
        {
            return kv.Value;
        }

        private bool IsFeatureGranted(FeatureRequest feature)
        {
            var igo = mediator.Attach(feature);

            // A null result from Attach counts as not granted rather than raising an error.
            if (igo != null)
            {
                return igo.Granted;
            }
            return false;
        }

        #endregion
    }
}
