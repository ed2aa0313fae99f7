/*
 * Pairs a product identity with feature arrays keyed by license ticket and a sequence of mandatory
 * features. The parameterless constructor builds a placeholder with identity Norrira and empty
 * collections. The checked constructor rejects exactly that identity and an empty ticket map, so
 * an instance carrying Norrira can only come from the placeholder path or a later internal set of
 * ProductIdentity.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    public sealed class ProductFeature : IProductFeature
    {
        private ProductIdentity productIdentity;

        /// <summary>
        /// Keys are LicenseTicket objects, so lookups depend on the tickets' Equals and GetHashCode
        /// overrides.
        /// </summary>
        private IDictionary<LicenseTicket, FeatureIdentity[]> features;

        private IEnumerable<FeatureIdentity> mandatoryFeatures;

        public ProductIdentity ProductIdentity
        {
            get
            {
                return this.productIdentity;
            }

            // Internal code can change the identity after construction, bypassing the
            // constructor's Norrira check.
            internal set
            {
                this.productIdentity = value;
            }
        }

        public IDictionary<LicenseTicket, FeatureIdentity[]> Features
        {
            get
            {
                return this.features;
            }

            private set
            {
                this.features = value;
            }
        }

        public IEnumerable<FeatureIdentity> MandatoryFeatures
        {
            get
            {
                return this.mandatoryFeatures;
            }

            private set
            {
                this.mandatoryFeatures = value;
            }
        }

        public bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// ProductCapability's indexer returns this when no feature matches.
        /// </summary>
        public ProductFeature()
        {
            this.ProductIdentity = ProductIdentity.Norrira;
            this.Features = new Dictionary<LicenseTicket, FeatureIdentity[]>();
            this.MandatoryFeatures = new List<FeatureIdentity>();
        }

        public ProductFeature(ProductIdentity productIdentity, IDictionary<LicenseTicket, FeatureIdentity[]> features, IEnumerable<FeatureIdentity> mandatoryFeatures)
        {
            if (productIdentity == ProductIdentity.Norrira)
            {
                throw new ArgumentException("acceptable value (anything but '" + ProductIdentity.Norrira + "')", "productIdentity");
            }

            if (features == null)
            {
                throw new ArgumentNullException("features");
            }

            // At least one ticket entry is required, while mandatoryFeatures may be empty.
            if (features.Count < 1)
            {
                throw new ArgumentException("acceptable value (anything but empty)", "features");
            }

            if (mandatoryFeatures == null)
            {
                throw new ArgumentNullException("mandatoryFeatures");
            }

            // The arguments are stored as given without copying, so later changes by the caller
            // show through these properties.
            this.ProductIdentity = productIdentity;
            this.Features = features;
            this.MandatoryFeatures = mandatoryFeatures;
        }
    }
}
