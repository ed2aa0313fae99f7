/*
 * Holds a fixed table of LG and related products and resolves a device to a product identity from
 * its vendor id, product id, software version and device instance path. The constructor fills the
 * shared entries, then hands the list to derived classes to append their own, so entry order
 * decides which product wins when several match. Find(Identity) maps an identity back to an entry,
 * and GetLgConfigurator builds that entry's configurator from the Unity container. The secondary
 * configurator type T is left to derived classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.LG.LgProducts;
using NORRIRA.Equipment.LG.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Hybrid.LG.Products
{
    using LG = global::NORRIRA.IdentityRepository.LG;
    using Configurators = global::NORRIRA.Equipment.LG.LgProducts.Configurators;

    internal abstract class ProductListBase<T> : IProductList
    {
        /// <summary>
        /// Several entries share an identity and differ only in later fields; lookups take the
        /// first entry that fits.
        /// </summary>
        private List<Product> m_list;

        protected IEnumerable<Product> List
        {
            get { return m_list; }
        }

        protected ProductListBase()
        {
            m_list = new List<Product>();
            m_list.Add(new Product(LG.Generic, "1004", string.Empty));

            m_list.Add(new Product(LG.G7, "1004", "633d", typeof (Configurators.LgG7Configurator), string.Empty));
            m_list.Add(new Product(LG.AD600, "1004", "633d", typeof (Configurators.LgG7Configurator), "55710001"));

            m_list.Add(new Product(LG.G13, "1004", "09b2", typeof (Configurators.LgG13Configurator), string.Empty));
            m_list.Add(new Product(LG.G13, "1004", "09b2", typeof (Configurators.LgG13Configurator), "12_1400_1022"));
            m_list.Add(new Product(LG.VL600, "1004", "c3ba", typeof (Configurators.LgG13Configurator), string.Empty));
            m_list.Add(new Product(LG.VL600, "1004", "c3ba", typeof (Configurators.LgG13Configurator),
                "12_1400_1022"));

            m_list.Add(new Product(LG.MS910, "1004", "c7b3",
                typeof (Configurators.LgGenericConfigurator), string.Empty));
            m_list.Add(new Product(LG.MS910, "1004", "c7b3",
                typeof (Configurators.LgGenericConfigurator), "MS910_SW_VERSION"));

            m_list.Add(new Product(LG.LD611, "1004", "c30c", typeof (Configurators.LgG13Configurator), string.Empty));
            m_list.Add(new Product(LG.LD611, "1004", "c30c", typeof (Configurators.LgG13Configurator), "12_1302_1024"));

            m_list.Add(new Product(LG.GctGeneric, "218d", string.Empty));
            m_list.Add(new Product(LG.GctGeneric, "218d", "34e3"));

            m_list.Add(new Product(LG.M92x, "694f", "7ca8", typeof (Configurators.GctGdm7240Configurator), string.Empty,
                string.Empty));

            m_list.Add(new Product(LG.M920, "694f", "7ca8", typeof (Configurators.GctGdm7240Configurator), string.Empty,
                "12_1008_1028"));
            m_list.Add(new Product(LG.M921, "694f", "7ca8", typeof (Configurators.GctGdm7240Configurator), string.Empty,
                "12_1022_1042"));

            // Called last, so entries added by derived classes come after the shared ones and lose
            // ties in first-match lookups. As a virtual call from the constructor, it runs before
            // the derived constructor body.
            CompleteProductList(m_list);
        }

        /// <summary>
        /// Complete the product list in the derived classes by adding new items to the given list
        /// </summary>
        /// <param name="baseProductList">The list of LG products, to be completed with more products in the derived classes</param>
        protected abstract void CompleteProductList(IEnumerable<Product> baseProductList);

        /// <summary>
        /// Gets the secondary configurator.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="product">The product.</param>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="settings">The secondary equipment settings</param>
        /// <returns>The equipment specific configurator</returns>
        public abstract T GetSecondaryConfigurator(IUnityContainer container, Product product,
            EquipmentDescriptor descriptor, EquipmentSettings settings);

        public Configurator GetLgConfigurator(IUnityContainer container, Product product,
            EquipmentDescriptor descriptor, LGSettings settings)
        {
            // The entry's configurator type is resolved from the container, so it must be
            // resolvable there and derive from Configurator. The instance gets its descriptor,
            // identity and settings before it is returned.
            var configurator = container.Resolve(product.LgConfiguratorType) as Configurator;

            configurator.Descriptor = descriptor;
            configurator.ProductIdentity = product.Identity;
            configurator.Settings = settings;
            return configurator;
        }

        public Identity Find(string vid, string pid, string softwareVersion, string deviceInstacePath)
        {
            // Fallback when nothing better is found; it is also what is returned when vid, pid or
            // softwareVersion is null.
            var identity = LG.GctGeneric;
            try
            {
                if (vid != null && pid != null && softwareVersion != null)
                {
                    // A vendor id of exactly "1004" (ordinal, case-sensitive) switches the
                    // fallback to the generic LG identity; a matching entry below overrides it.
                    if (IsLG(vid)) identity = LG.Generic;
                    //Select all products that matches the PID and VID
                    var matchedProducts = m_list.Where(productInfo => productInfo.VendorId == vid
                                                                      && productInfo.ProductId == pid);
                    if (matchedProducts != null && matchedProducts.Count() > 0)
                    {
                        //Select products that matches the pid, vendor and software version;
                        var softwareMatchProducts = matchedProducts.Where(productInfo =>
                        {
                            // An entry matches on software only if it names a version and that
                            // text appears anywhere inside the reported version. Entries with an
                            // empty version never match here.
                            if (!string.IsNullOrEmpty(productInfo.SoftwareVersion))
                                return softwareVersion.Contains(productInfo.SoftwareVersion);
                            return false;
                        });

                        Product matchedProduct = null;

                        //If there are matched product with a non empty device instance path, select the one with hte same deviceinstacen path
                        if (softwareMatchProducts.Count() > 1)
                        {
                            var productsWithDeviceInstancePath =
                                softwareMatchProducts.Where(
                                    product =>
                                        !string.IsNullOrEmpty(product.DeviceInstancePath) &&
                                        deviceInstacePath.Contains(product.DeviceInstancePath));
                            matchedProduct = productsWithDeviceInstancePath.Count() > 0
                                ? productsWithDeviceInstancePath.First()
                                : null;
                        }
                        else
                        {
                            // A single software match is taken directly. With none, entries that
                            // match only on vendor and product are tried by device instance path
                            // instead.
                            if (softwareMatchProducts.Count() > 0)
                                matchedProduct = softwareMatchProducts.First();
                            else
                            {
                                //Find the entry matching the dvice instance path
                                var matches =
                                    matchedProducts.Where(
                                        productInfo =>
                                            !string.IsNullOrEmpty(productInfo.DeviceInstancePath) &&
                                            deviceInstacePath.Contains(productInfo.DeviceInstancePath));
                                matchedProduct = matches.Count() > 0 ? matches.First() : null;
                            }
                        }

                        // Last resort: the first entry for this vendor and product with an empty
                        // software version. If there is none, First throws
                        // InvalidOperationException, which is caught below, and the fallback
                        // identity is returned.
                        if (matchedProduct == null)
                        {
                            //No perfect match
                            matchedProduct = matchedProducts.First(productInfo =>
                            {
                                return string.IsNullOrEmpty(productInfo.SoftwareVersion);
                            });
                        }

                        if (matchedProduct != null)
                        {
                            identity = matchedProduct.Identity;
                        }
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                // Both handlers only trace the exception. Identity is assigned only as the last
                // step, so the caller gets the fallback identity.
                Tracer.Write(LgTraceCategory.LgNetworkAdapterDiagnostics, TraceEventType.Verbose, "ProductList Find() ",
                    new object[] {e.ToString()});
            }
            catch (InvalidOperationException ex)
            {
                Tracer.Write(LgTraceCategory.LgNetworkAdapterDiagnostics, TraceEventType.Verbose, "ProductList Find() ",
                    new object[] {ex.ToString()});
            }
            return identity;
        }

        public Product Find(Identity identity)
        {
            // Returns the first entry with this identity, or null when none has it. For an
            // identity listed more than once, that is the earliest added entry.
            return m_list.Find(p => p.Identity == identity);
        }

        private bool IsLG(string vid)
        {
            // Ordinal, case-sensitive comparison; vid is non-null here because Find checks it
            // before calling.
            return vid.Equals("1004");
        }
    }
}
