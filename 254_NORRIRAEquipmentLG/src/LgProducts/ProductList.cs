/*
 * Holds one shared catalogue of known devices, built once from a fixed table, and resolves a
 * reported device to an Identity. Find filters by exact vendor and product ID, narrows by
 * software-version substring and then by device-instance-path substring, and falls back to a
 * versionless entry or a default identity. FindNetworkDevice reuses that search with the Ethernet
 * pseudo IDs, and Find(Identity) maps an identity back to its entry. Lookup errors are traced
 * rather than thrown to the caller.
 */
namespace NORRIRA.Equipment.LG.LgProducts
{
    using Resources = NORRIRA.Equipment.LG.Properties.Resources;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.LG.LgProducts.Configurators;
    using NORRIRA.IdentityRepository;

    internal sealed class ProductList
    {
        private const string EthernetDevice = "Ethernet";
        /// <summary>
        /// Created during type initialisation, so the table exists before Instance is first read
        /// and is never rebuilt.
        /// </summary>
        private static readonly ProductList m_instance = new ProductList();
        private List<Product> m_list;

        internal static ProductList Instance
        {
            get
            {
                return m_instance;
            }
        }

        internal IEnumerable<Product> List
        {
            get
            {
                return m_list;
            }
        }

        internal Identity Find(string vid, string pid, string softwareVersion, string deviceInstancePath)
        {
            // The default result is GctGeneric, replaced below by LG.Generic for vendor 1076. For
            // example, vid "1076" with a product ID absent from the table returns LG.Generic,
            // while any other vendor with no entry returns GctGeneric.
            Identity identity = LG.GctGeneric;
            try
            {
                // A null vendor, product or version skips the lookup and returns GctGeneric;
                // deviceInstancePath is not checked here, and a null path only fails later inside
                // Contains, landing in the ArgumentNullException handler.
                if (vid != null && pid != null && softwareVersion != null)
                {
                    if (this.IsLG(vid))
                    {
                        identity = LG.Generic;
                    }

                    IEnumerable<Product> matches = m_list.Where(productInfo => productInfo.VendorId == vid && productInfo.ProductId == pid);
                    if (matches != null && matches.Count() > 0)
                    {
                        // Table versions are matched as substrings of the reported version, so a
                        // short table value hits any longer version containing it; entries with an
                        // empty version are excluded here and kept for the fallback.
                        IEnumerable<Product> swMatches = matches.Where(productInfo => !string.IsNullOrEmpty(productInfo.SoftwareVersion) && softwareVersion.Contains(productInfo.SoftwareVersion));
                        Product foundProductInfo = null;
                        // Exactly one version hit is taken directly; none or several go on to the
                        // path test, which filters those same version hits by path substring.
                        if (swMatches.Count() > 1 || swMatches.Count() == 0)
                        {
                            IEnumerable<Product> pathMatched = swMatches.Where(product => !string.IsNullOrEmpty(product.DeviceInstancePath) && deviceInstancePath.Contains(product.DeviceInstancePath));
                            foundProductInfo = pathMatched.Count() > 0 ? pathMatched.First() : null;
                        }
                        else if (swMatches.Count() > 0)
                        {
                            foundProductInfo = swMatches.First();
                        }

                        if (foundProductInfo == null)
                        {
                            // Falls back to the first versionless entry for this vendor and
                            // product; First throws InvalidOperationException when there is none,
                            // which is caught below and leaves the default identity.
                            foundProductInfo = matches.First(productInfo => string.IsNullOrEmpty(productInfo.SoftwareVersion));
                        }

                        if (foundProductInfo != null)
                        {
                            identity = foundProductInfo.Identity;
                        }
                    }
                }
            }
            catch (ArgumentNullException exception)
            {
                // Both handlers only trace, so the caller still gets the default identity set
                // above.
                Tracer.Write(TraceCategory.Port, TraceEventType.Error, Resources.ProductListAlgorithmExceptionFormatString, exception.ToString());
            }
            catch (InvalidOperationException exception)
            {
                Tracer.Write(TraceCategory.Port, TraceEventType.Error, Resources.ProductListAlgorithmExceptionFormatString, exception.ToString());
            }

            return identity;
        }

        internal Identity FindNetworkDevice(string softwareVersion)
        {
            // An empty path contains no non-empty table path, so the path test never matches and
            // the result comes from the version test or the versionless fallback.
            return this.Find("Ethernet", "Ethernet", softwareVersion, string.Empty);
        }

        internal Product Find(Identity identity)
        {
            // Returns the first entry with that identity in table order, or null when none exists;
            // several identities appear more than once, so order decides which entry and
            // configurator type come back.
            return m_list.Find(p => p.Identity == identity);
        }

        private bool IsLG(string vid)
        {
            // Exact, case-sensitive comparison; only the literal 1076 counts.
            return vid.Equals("1076");
        }

        private ProductList()
        {
            // Table order matters: Find(Identity) and the versionless fallback both take the first
            // matching entry.
            m_list = new List<Product>();
            m_list.Add(new Product(LG.Generic, "1076", string.Empty));
            m_list.Add(new Product(LG.G7, "1076", "8033", typeof(LgG7Configurator), string.Empty));
            m_list.Add(new Product(LG.AD600, "1076", "8033", typeof(LgG7Configurator), "A"));
            m_list.Add(new Product(LG.G13, "1076", "25653", typeof(LgG13Configurator), string.Empty));
            m_list.Add(new Product(LG.G13, "1076", "25653", typeof(LgG13Configurator), "0.1"));
            m_list.Add(new Product(LG.VL600, "1076", "36938", typeof(LgG13Configurator), string.Empty));
            m_list.Add(new Product(LG.VL600, "1076", "36938", typeof(LgG13Configurator), "0.1"));
            m_list.Add(new Product(LG.Xenon, "1076", "21523", typeof(LgG7Configurator), string.Empty));
            m_list.Add(new Product(LG.FM300, "1076", "21523", typeof(LgG7Configurator), "0.1"));
            m_list.Add(new Product(LG.FM300, "1076", "21523", typeof(LgG7Configurator), "Fuse Box"));
            m_list.Add(new Product(LG.MS910, "1076", "24720"));
            m_list.Add(new Product(LG.MS910, "1076", "24720", typeof(LgGenericConfigurator), "0.1"));
            m_list.Add(new Product(LG.MS910, "1076", "20243", typeof(LgGenericConfigurator), "0.1"));
            m_list.Add(new Product(LG.LD611, "1076", "28559", typeof(LgG13Configurator), string.Empty));
            m_list.Add(new Product(LG.LD611, "1076", "28559", typeof(LgG13Configurator), "1."));
            m_list.Add(new Product(LG.GenericEthernet, "Ethernet", "Ethernet", typeof(LgXenonConfigurator), string.Empty));
            m_list.Add(new Product(LG.XenonEthernet, "Ethernet", "Ethernet", typeof(LgXenonConfigurator), "0.1"));
            m_list.Add(new Product(LG.GctGeneric, "2178", string.Empty));
            m_list.Add(new Product(LG.GctGeneric, "2178", "64533"));
            m_list.Add(new Product(LG.M92x, "4B3B", "31672", typeof(GctGdm7240Configurator), string.Empty, string.Empty));
            m_list.Add(new Product(LG.M920, "4B3B", "31672", typeof(GctGdm7240Configurator), string.Empty, "1.1"));
            m_list.Add(new Product(LG.M921, "4B3B", "31672", typeof(GctGdm7240Configurator), string.Empty, "1.0"));
            m_list.Add(new Product(LG.Coolpad5860E, "21U", "34172", typeof(GctGdm7240Configurator), string.Empty));
            m_list.Add(new Product(LG.Coolpad5860E, "21U", "33987", typeof(GctGdm7240Configurator), string.Empty));
            m_list.Add(new Product(LG.UM1000, "3C66", "26132", typeof(LgG13Configurator), string.Empty));
        }
    }
}
