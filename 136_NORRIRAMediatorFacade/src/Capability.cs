using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.License;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// A class represents a capability of a product.
    /// Capabilities control the excution of the product feature functional modules.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1035:ICollectionImplementationsHaveStronglyTypedMembers", Justification = "Custom collection type")]
    public sealed class Capability : ProductCapability
    {
        private IDictionary<FeatureIdentity, LicenseTicket> mLicenseTickets;

        private Capability(ProductFeature[] productFeatures, Func<ProductIdentity, ProductIdentity> productIdentityModifier)
            : base(productFeatures, productIdentityModifier)
        {
        }

        /// <summary>
        /// Create a <see cref="Capability"/> object.
        /// </summary>
        /// <param name="productIdentity"> The identity of the product</param>
        /// <param name="productFeatures">Other features of the product</param>
        /// <param name="productIdentityModifier">A fucntion to modify the product identity</param>
        /// <returns>Returns a reference to the <see cref="Capability"/> object.</returns>
        public static Capability Create(ProductIdentity productIdentity, IEnumerable<FeatureIdentity> productFeatures, Func<ProductIdentity, ProductIdentity> productIdentityModifier = null)
        {
            return null;
        }

        /// <summary>
        /// Gets the dictionary of named tickets extracted from the features given while constructing this capability.
        /// </summary>
        internal IDictionary<FeatureIdentity, LicenseTicket> LicenseTickets
        {
            get
            {
                return null;
            }

            private set
            {
            }
        }

        private static ProductFeature[] GetProductFeatures(ProductIdentity productIdentity, IEnumerable<FeatureIdentity> productFeatures)
        {
            return null;
        }
    }
}
