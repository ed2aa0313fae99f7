using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.SRMEvaluator
{
    // Members that the provider's interfaces and callers need and that stood nowhere.
    public partial class LicenseProvider
    {
        private ProductFeature[] products;

        /// <summary>
        /// The broker that the provider's host hands it.
        /// </summary>
        public INotificationBroker NotificationBroker
        {
            get { return notificationBroker; }
            set { notificationBroker = value; }
        }

        /// <summary>
        /// Grants <paramref name="ticket"/> where the licence key enables one of the features that the products
        /// give for it; throws <see cref="System.ComponentModel.LicenseException"/> otherwise.
        /// </summary>
        public Domain.License.GrantLicense GetLicense(LicenseTicket ticket)
        {
            if (ticket == null)
            {
                throw new ArgumentNullException("ticket");
            }
            FeatureIdentity[] features;
            IEnumerable<FeatureIdentity> ticketFeatures = products
                .SelectMany(product => product.Features.TryGetValue(ticket, out features) ? features : Enumerable.Empty<FeatureIdentity>());
            if (isInitialized && ticketFeatures.Any(licenseMonitor.IsFeatureEnabled))
            {
                return new GrantLicense(ticket, GetType().Assembly.FullName);
            }
            throw new System.ComponentModel.LicenseException(ticket.GetType(), ticket, ticket.ToString());
        }

        public void Dispose()
        {
            if (isDisposed)
            {
                return;
            }
            isDisposed = true;
            if (licenseMonitor != null)
            {
                licenseMonitor.Dispose();
            }
        }

        /// <summary>
        /// Starts the licence key's monitor for <paramref name="productFeatures"/>; it keeps the current features.
        /// </summary>
        private void HandleLicences(ProductFeature[] productFeatures, MediatorCallback mediatorCallback)
        {
            products = productFeatures;
            licenseMonitor = new HaspLicenseMonitor(productFeatures, mediatorCallback, features => currentFeatures = features);
            isInitialized = true;
        }
    }
}
