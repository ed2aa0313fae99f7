/*
 * Base for capabilities made of one or two ProductFeature entries, fixed at construction.
 * ProductIdentities projects the features' identities in order, and the indexer returns the first
 * feature with a given identity or a placeholder. CreateModifiedProductFeatures rebuilds every
 * feature with its identity passed through the modifier given to the constructor, which becomes
 * the identity function when none is given. The two static Concatenate helpers let subclasses
 * merge ticket maps or feature sets, with the first argument winning on overlap.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    public abstract class ProductCapability
    {
        /// <summary>
        /// Never null after construction, because the constructor substitutes p =&gt; p for a null
        /// argument.
        /// </summary>
        private readonly Func<ProductIdentity, ProductIdentity> productIdentityModifier;

        public ProductIdentity[] ProductIdentities
        {
            get
            {
                // Builds a new array on each read, one identity per feature in feature order;
                // duplicate identities are kept.
                var selectedProductIdentities = 
                    this.ProductFeatures.Select(
                        productFeature => productFeature.ProductIdentity);

                return selectedProductIdentities.ToArray();
            }
        }

        private ProductFeature[] productFeatures;

        public ProductFeature[] ProductFeatures
        {
            get
            {
                return this.productFeatures;
            }

            private set
            {
                this.productFeatures = value;
            }
        }

        public ProductFeature this[ProductIdentity productIdentity]
        {
            get
            {
                // The parameterless ProductFeature has identity Norrira and empty collections, so
                // a lookup with no match returns this placeholder instead of null.
                ProductFeature location = new ProductFeature();

                foreach (
                    ProductFeature productCapability in
                        this.ProductFeatures)
                {
                    if (productCapability.ProductIdentity != productIdentity)
                    {
                        continue;
                    }

                    location = productCapability;
                    break;
                }

                return location;
            }
        }

        internal ProductFeature[] CreateModifiedProductFeatures()
        {
            IList<ProductFeature> modifiedProductFeatures = new List<ProductFeature>();

            foreach (ProductFeature productFeature in this.ProductFeatures)
            {
                ProductIdentity productIdentity = this.productIdentityModifier(productFeature.ProductIdentity);
                // The new feature receives the same Features and MandatoryFeatures references, and
                // its constructor throws ArgumentException if the modifier yields
                // ProductIdentity.Norrira.
                modifiedProductFeatures.Add(new ProductFeature(productIdentity, productFeature.Features, productFeature.MandatoryFeatures));
            }

            return modifiedProductFeatures.ToArray();
        }

        protected ProductCapability(ProductFeature[] productFeatures, Func<ProductIdentity, ProductIdentity> productIdentityModifier = null)
        {
            if (productFeatures == null)
            {
                throw new ArgumentNullException("productFeatures");
            }

            // Only one or two features are accepted; for example, an empty array or an array of
            // three throws ArgumentOutOfRangeException.
            if (productFeatures.Count() < 1 || productFeatures.Count() > 2)
            {
                throw new ArgumentOutOfRangeException(
                    string.Format(
                        CultureInfo.CurrentCulture,
                        "at set the product features; current count '{0}'.",
                        productFeatures.Count()));
            }

            this.ProductFeatures = productFeatures;
            // Without a modifier, CreateModifiedProductFeatures returns copies with unchanged
            // identities.
            this.productIdentityModifier = productIdentityModifier ?? (p => p);
        }

        /// <summary>
        /// Keeps every entry of item1 and adds only those item2 entries whose key item1 lacks; for
        /// example, {A:x} and {A:y, B:z} give {A:x, B:z}.
        /// </summary>
        protected static IDictionary<LicenseTicket, FeatureIdentity[]> Concatenate(IDictionary<LicenseTicket, FeatureIdentity[]> item1, IDictionary<LicenseTicket, FeatureIdentity[]> item2)
        {
            var missingItems = item2.Where(kvp => !item1.ContainsKey(kvp.Key));
            return item1.Concat(missingItems).ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Yields item1's elements first, then item2's elements not already in item1, materialized
        /// as a list.
        /// </summary>
        protected static IEnumerable<FeatureIdentity> Concatenate(HashSet<FeatureIdentity> item1, HashSet<FeatureIdentity> item2)
        {
            var missingItems = item2.Where(kvp => !item1.Contains(kvp));
            return item1.Concat(missingItems).ToList();
        }
    }
}
