/*
 * Keeps a fixed table of known devices, built once by the static constructor, and maps device data
 * to an Identity. Find with ID strings narrows the table in three steps: exact vendor and product
 * match, then model text, then a fallback entry. It returns the generic identity when nothing
 * fits. Find with an Identity goes the other way and returns the matching Product or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Altair.Products
{
    /// <summary>
    /// Singleton containing a Product list
    /// </summary>
    sealed class ProductList
    {
        static readonly ProductList instance;
        List<Product> list;

        static ProductList()
        {
            instance = new ProductList();
        }

        #region Singleton implementation

        /// <summary>
        /// Get the ProductList singleton object.
        /// </summary>
        internal static ProductList Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Get a enumerable list of the Products.
        /// </summary>
        internal IEnumerable<Product> List
        {
            get { return list; }
        }

        /// <summary>
        /// Private ctor - prevents creation of class instances.
        /// </summary>
        ProductList()
        {
            list = new List<Product>();
            // The generic entry has an empty ProductId, so the exact vendor and product match in
            // Find selects it only when pid is an empty string.
            list.Add(new Product(NORRIRA.IdentityRepository.Altair.Generic, "VID_05C6", string.Empty, string.Empty, string.Empty, typeof(GenericSetupInformation)));
            list.Add(new Product(NORRIRA.IdentityRepository.Altair.DcE3100, "VID_05C6", "PID_9090", "DC-E3100", string.Empty,
                                 typeof(GenericSetupInformation)));
        }

        #endregion

        /// <summary>
        /// Any null argument skips the loop and yields the generic identity. Example: vid VID_05C6,
        /// pid PID_9090 and a cgmm containing DC-E3100 match the second entry on IDs and model
        /// text, giving DcE3100. The same IDs with other model text find no model match and no
        /// entry with empty Revision and Cgmm, so the result stays generic. The revision argument
        /// is only null-checked and never compared.
        /// </summary>
        internal Identity Find(string vid, string pid, string revision, string cgmm)
        {
            Identity result = NORRIRA.IdentityRepository.Altair.Generic;
            IEnumerable<Product> vidPidResult;
            IEnumerable<Product> cgmmResult;

            // The loop makes at most one pass, since every path ends in break, so it acts as a
            // null guard with early exit.
            while (null != vid && null != pid && null != revision && null != cgmm)
            {
                vidPidResult = list.Where(productInfo => productInfo.VendorId == vid &&
                                                         productInfo.ProductId == pid);

                if (null == vidPidResult || vidPidResult.Count() <= 0)
                    break;

                // When several entries' Cgmm texts occur in cgmm, First takes the earliest, so
                // table order decides.
                cgmmResult =
                    vidPidResult.Where(
                        productInfo => string.IsNullOrEmpty(productInfo.Cgmm) == false && cgmm.Contains(productInfo.Cgmm));

                var productFound = cgmmResult.Count() <= 0 ? null : cgmmResult.First();

                productFound = productFound ?? vidPidResult.FirstOrDefault(productInfo => string.IsNullOrEmpty(productInfo.Revision) &&
                                                                                          string.IsNullOrEmpty(productInfo.Cgmm));

                if (null != productFound)
                    result = productFound.Identity;

                break;
            }

            return result;
        }

        /// <summary>
        /// Returns the first Product whose Identity compares equal under ==, or null when none
        /// does.
        /// </summary>
        internal Product Find(Identity identity)
        {
            return list.Find(p => p.Identity == identity);
        }
    }
}
