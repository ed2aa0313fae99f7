/*
 * ProductList is a lazily created singleton that supplies Pelrebex products for the LG hybrid.
 * CompleteProductList tags every base product with GenericPelrebex as its secondary configurator
 * type and LGPelrebex as its service provider type. GetSecondaryConfigurator then builds the
 * configurator instance for a product.
 */
using System.Collections.Generic;
using NORRIRA.Equipment.Hybrid.LG.Products;
using NORRIRA.Equipment.Pelrebex.Configuration;
using NORRIRA.Equipment.Pelrebex.Configuration.Product;

namespace NORRIRA.Equipment.Hybrid.LG.Pelrebex.Products
{
    internal sealed class ProductList: ProductListBase<IProduct>
    {
        private static ProductList m_instance;

        /// <summary>
        /// Each call creates a new GenericPelrebex. The container, product and descriptor arguments
        /// are not used.
        /// </summary>
        public override IProduct GetSecondaryConfigurator(Microsoft.Practices.Unity.IUnityContainer container, NORRIRA.Equipment.Hybrid.LG.Products.Product product, Framework.EquipmentDescriptor descriptor, Framework.Settings.EquipmentSettings settings)
        {
            var productConfigurator = new GenericPelrebex();
            // The settings are cast with as, so settings of any other type leave the
            // configurator's Settings null.
            productConfigurator.Settings = settings as NORRIRA.Equipment.Pelrebex.PelrebexSettings;
            return productConfigurator;
        }

        protected override void CompleteProductList(IEnumerable<Product> baseProductList)
        {
            foreach (var item in baseProductList)
            {
                // The two types are set on each product in place, so the base list itself carries
                // the result.
                item.SecondaryConfiguratorType = typeof(GenericPelrebex);
                item.ServiceProviderType = typeof(LGPelrebex);
            }
        }

        internal static ProductList Instance
        {
            get
            {
                // The instance is built on the first read of Instance and reused on every later
                // read.
                if (m_instance == null)
                	m_instance = new ProductList();
                return m_instance;
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get a ProductList.
        /// </summary>
        private ProductList()
        {
        }

    }
}
