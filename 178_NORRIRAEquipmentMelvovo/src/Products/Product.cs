/*
 * Resolves the vendor id, product id and software version that a device reports to an Identity
 * from a fixed catalogue, and finds the catalogue entry for a given Identity. Product holds one
 * entry. Only its SoftwareVersion can be changed after construction. ProductList is a singleton
 * that fills a private list once in its constructor and runs both lookups against it. Input that
 * matches no entry resolves to the Generic identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Equipment.Melvovo.Products
{
    /// <summary>
    /// Defines product model.
    /// </summary>
    internal class Product
    {
        private string _vid;

        internal Product(Identity identity, string vendorId, string productId, string softwareVersion)
        {
            Identity = identity;
            VendorId = vendorId;
            ProductId = productId;
            SoftwareVersion = softwareVersion;
        }

        internal string VendorId
        {
            get { return _vid; }
            private set { _vid = value; }
        }
        private string _pid;

        internal string ProductId
        {
            get { return _pid; }
            private set { _pid = value; }
        }

        private string _softwareVersion;

        internal string SoftwareVersion
        {
            get { return _softwareVersion; }
            set { _softwareVersion = value; }
        }

        private Identity _identity;

        internal Identity Identity
        {
            get { return _identity; }
            private set { _identity = value; }
        }
    }

    /// <summary>
    /// This is a product list.
    /// </summary>
    internal sealed class ProductList
    {
        // Singleton.
        private static readonly ProductList instance = new ProductList();
        /// <summary>
        /// Runs once, when the static instance is first created, so the catalogue is fixed from
        /// then on.
        /// </summary>
        private ProductList()
        {
            list = new List<Product>();

            list.Add(new Product(NORRIRA.IdentityRepository.Melvovo.Generic, ApiWrapperConstants.OemId, string.Empty, string.Empty));
            list.Add(new Product(NORRIRA.IdentityRepository.Melvovo.SQN3120, ApiWrapperConstants.DeviceInfo.VendorId, ApiWrapperConstants.DeviceInfo.ProductId, string.Empty));
            // Every entry is given an empty software version, so Find tells these entries apart by
            // vendor id and product id alone.
            list.Add(new Product(NORRIRA.IdentityRepository.Melvovo.SQN3010A, ApiWrapperConstants.OemId, ApiWrapperConstants.DeviceInfo.ProductId, string.Empty));
        }
        // We do not have to have static ctor here, just to avoid BeforeFieldInit.
        static ProductList()
        {
        }
        internal static ProductList Instance
        {
            get { return instance; }
        }

        private List<Product> list;
        internal IEnumerable<Product> List
        {
            get { return list; }
        }

        internal Identity Find(string vid, string pid, string softwareVersion)
        {
            // Starts as Generic and is returned unchanged if any argument is null or no entry
            // matches the vendor and product pair.
            Identity result = NORRIRA.IdentityRepository.Melvovo.Generic;
                // if a device is not in the product list, mark it as Generic.

            if (vid != null && pid != null && softwareVersion != null)
            {
                // Narrows to entries whose vendor id and product id both equal the arguments under
                // ordinal string comparison.
                IEnumerable<Product> list = this.list.Where(productInfo => productInfo.VendorId == vid && productInfo.ProductId == pid);
                if (list != null && list.Count() > 0)
                {
                    // An entry's version counts as a match when it appears inside the reported
                    // string, so an entry version "2.1" matches a reported "2.1.7".
                    IEnumerable<Product> matches = list.Where(productInfo => !String.IsNullOrEmpty(productInfo.SoftwareVersion) && softwareVersion.Contains(productInfo.SoftwareVersion));

                    Product p = matches.Count() > 0 ? matches.First() : null;
                    if (p == null)
                    {
                        // With no version match, takes the first entry for the same pair that has
                        // no version set.
                        p = list.Where(productInfo => string.IsNullOrEmpty(productInfo.SoftwareVersion)).First();

                    }
                    if (p != null)
                    {
                        result = p.Identity;
                    }
                }
            }

            return result;
        }

        internal Product Find(Identity identity)
        {
            // Returns the first entry whose Identity equals the argument, or null if none does.
            return list.Find(p => p.Identity == identity);
        }
    }

}
