namespace NORRIRA.Equipment.Hybrid.LG.Products
{
    using Microsoft.Practices.Unity;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.LG.Settings;

    /// <summary>
    /// Interface for an implementation of a product list.
    /// </summary>
    internal interface IProductList
    {
        /// <summary>
        /// Find a product object using the given identity.
        /// </summary>
        /// <param name="identity"></param>
        /// <returns></returns>
        Product Find(Identity identity);

        /// <summary>
        /// Find an identity object using unknown data.
        /// </summary>
        /// <param name="vid"></param>
        /// <param name="pid"></param>
        /// <param name="softwareVersion"></param>
        /// <param name="deviceInstancePath"></param>
        /// <returns></returns>
        Identity Find(string vid, string pid, string softwareVersion, string deviceInstancePath);

        /// <summary>
        /// Find a configurator object that can be used to 
        /// install the product.
        /// </summary>
        /// <param name="container"></param>
        /// <param name="product"></param>
        /// <param name="descriptor"></param>
        /// <returns></returns>
        NORRIRA.Equipment.LG.LgProducts.Configurator GetLgConfigurator(IUnityContainer container, Product product, EquipmentDescriptor descriptor, LGSettings settings);
    }
}
