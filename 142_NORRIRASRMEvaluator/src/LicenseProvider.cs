/*
 * Checks the product features and mediator callback given to the evaluator's license provider,
 * then passes both to HandleLicences. The provider is a MarshalByRefObject whose
 * InitializeLifetimeService returns no lease, so lifetime expiry does not disconnect remote
 * references to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using NORRIRA.Core;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.SRMEvaluator
{
    /// <summary>
    /// The license provider for the product evaluator.
    /// </summary>
    public partial class LicenseProvider : MarshalByRefObject, ILicenseProvider, IDisposable
    {
        private HaspLicenseMonitor licenseMonitor;
        private bool isInitialized;
        private INotificationBroker notificationBroker;
        private IEnumerable<IFeature> currentFeatures;
        private bool isDisposed;

        /// <summary>
        /// Constructor 
        /// </summary>
        internal LicenseProvider(ProductFeature[] productFeatures, MediatorCallback mediatorCallback)
        {
            // The checks run in a fixed order: null array, empty array, invalid first element,
            // then null callback. The first failing check throws, and HandleLicences is never
            // reached.
            if (productFeatures == null)
            {
                throw new ArgumentNullException(Strings.ProductFeatures);
            }
            else
            {
                if (productFeatures.Count() < 1)
                {
                    throw new ArgumentException(Strings.ProductFeaturesInvaildLenght, Strings.ProductFeatures);
                }
                else if (!productFeatures[0].IsValid())
                {
                    throw new ArgumentException(Strings.ProductFeaturesInvalid);
                }
                else if (mediatorCallback == null)
                {
                    throw new ArgumentNullException(Strings.MediatorCallback);
                }
                else
                {
                    this.HandleLicences(productFeatures, mediatorCallback);
                }
            }
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService()
        {
            // A null lease means the object has an unlimited lifetime for remoting.
            return null;
        }
    }
}
