/*
 * Provides the LG Qualcomm product list as a singleton and builds the secondary Qualcomm
 * configurator for a product. CompleteProductList tags each base product with LGQualcomm as its
 * service provider and Msm6800 as its secondary configurator type. When no secondary type is set,
 * GetSecondaryConfigurator falls back to a Qualcomm catalogue lookup by the descriptor's diag id.
 * It then resolves the configurator from the Unity container and fills in its supervisor,
 * settings, descriptor and identity.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Hybrid.LG.Products;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
using NORRIRA.Equipment.Qualcomm.Settings;
using QualcommDetector = NORRIRA.Equipment.Hybrid.LG.Qualcomm.LGQualcommDetector;
using Product = NORRIRA.Equipment.Hybrid.LG.Products.Product;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm;

namespace NORRIRA.Equipment.Hybrid.LG.Qualcomm.Products
{
    internal sealed class ProductList : ProductListBase<IProductConfigurator>
    {
        #region Operation
        public override IProductConfigurator GetSecondaryConfigurator(IUnityContainer container,Product product, EquipmentDescriptor descriptor, EquipmentSettings settings)
        {
            // The lookup runs only when no type is set, for example if the Msm6800 type assigned
            // by CompleteProductList was cleared. A type that is found is stored on the product,
            // so later calls skip the lookup.
            if (product.SecondaryConfiguratorType == null)
            {
                LGQualcommDescriptor lgDescriptor = (descriptor as LGQualcommDescriptor);
                if (lgDescriptor != null)
                {
                    // Searches with four empty criteria and only the QualcommDiagId that
                    // LGQualcommDetector copied onto the descriptor.
                    NORRIRA.Equipment.Qualcomm.Product qcProduct = NORRIRA.Equipment.Qualcomm.Products.Instance.Find("", "", "", "", lgDescriptor.QualcommDiagId);
                    if (qcProduct != null)
                    {
                        product.SecondaryConfiguratorType = qcProduct.ConfiguratorType;
                    }
                }
            }

            IProductConfigurator productConfigurator = container.Resolve(product.SecondaryConfiguratorType) as IProductConfigurator;
            
            // Each call attaches a new supervisor built from a fresh PortName and the default
            // PortRetainability value.
            productConfigurator.AtSupervisor = new QualcommAtSupervisor(new NORRIRA.DataModel.PortName(), default(NORRIRA.Equipment.AT.PortRetainability));
            
            // Settings that are not QualcommSettings become null through the as cast.
            productConfigurator.Settings = settings as QualcommSettings;
            productConfigurator.Descriptor = descriptor;
            productConfigurator.ProductIdentity = product.Identity;
            return productConfigurator;
        }
        #endregion

        #region Properties
        internal static ProductList Instance
        {
            get { return m_instance; }
        }
        #endregion

        #region Member Variables
        private static readonly ProductList m_instance;
        #endregion

        protected override void CompleteProductList(IEnumerable<Product> baseProductList)
        {
            foreach (Product product in baseProductList)
            {
                product.ServiceProviderType = typeof(LGQualcomm);
                product.SecondaryConfiguratorType = typeof(NORRIRA.Equipment.Qualcomm.ProductConfiguration.Msm6800);
            }
        }

        #region Constructors
        private ProductList()
        { }

        /// <summary>
        /// The static constructor creates the single instance once, when the type is first used.
        /// The private constructor keeps other code from creating more.
        /// </summary>
        static ProductList()
        {
            m_instance = new ProductList();
        }
        #endregion
    }
}
