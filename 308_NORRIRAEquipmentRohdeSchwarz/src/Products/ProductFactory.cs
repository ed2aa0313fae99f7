namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    using IdentityRepository;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using global::RohdeSchwarz.API.Mixed;
    using Utility;

    /// <summary>
    /// Factory used to create dataready instances of IProducts.
    /// </summary>
    internal static class ProductFactory
    {
        /// <summary>
        /// Information about all known Rohde and Schwarz products.
        /// </summary>
        private static readonly Collection<ProductInformation> Products;

        /// <summary>
        /// Creates a product.
        /// </summary>
        /// <exception cref="ArgumentException">if some aspect of the product information is wrong.</exception>
        /// <param name="model">The model criteria of the product.</param>
        /// <param name="options">The options of the product to be created.</param>
        /// <returns>Returns an instance of <see cref="IProduct"/> containing a product from Rohde and Schwarz
        /// with certain options of a certain model.</returns>
        internal static IProduct CreateProduct(Model model, Enums.Options options)
        {
            OptionContainer currentOptions = new OptionContainer(options);

            // I can't use reflection since it does not provide option to find constructors with partial parameter sets.
            var product = GetProductInformation(model, currentOptions);

            IProduct instance;
            if (product != null)
            {
                var modules = CreateModules(currentOptions);

                instance = Activator.CreateInstance(product.ProductType, product.Identity, modules) as IProduct;
            }
            else
            {
                instance = ProductFactory.CreateGenericProduct();
            }

            return instance;
        }

        /// <summary>
        /// Creates a product.
        /// </summary>
        /// <returns>Returns ensurely a generic T- series product regardless of any configuration issues.</returns>
        internal static IProduct CreateGenericProduct()
        {
            OptionContainer currentOptions = new OptionContainer(Enums.Options.OptionK0);
            return new Generic(CreateModules(currentOptions));
        }

        /// <summary>
        /// Gets the product information.
        /// </summary>
        /// <param name="model">The model number what is in the scanner.</param>
        /// <param name="options">The options.</param>
        /// <returns>Returns information about the product.</returns>
        private static ProductInformation GetProductInformation(Model model, OptionContainer options)
        {
            return Products.FirstOrDefault(product => model == product.Model && options.HasOption(product.RequiredOptions));
        }

        /// <summary>
        /// Creates the modules.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <returns>Returns modules</returns>
        private static Collection<IScanModule> CreateModules(OptionContainer options)
        {
            var modules = new Collection<IScanModule>();

            if (options.HasOption(Enums.Options.LteScanner))
            {
                modules.Add(new ScanModule<LteInterfaceLoader>());
            }

            if (options.HasOption(Enums.Options.Wcdma3GppPnScanner))
            {
                modules.Add(new ScanModule<WcdmaInterfaceLoader>());
            }

            if (options.HasOption(Enums.Options.GsmNetworkScanner))
            {
                modules.Add(new ScanModule<GsmInterfaceLoader>());
            }

            if (options.HasOption(Enums.Options.RfPowerScan))
            {
                modules.Add(new ScanModule<RFPowerScanInterfaceLoader>());
            }

            return modules;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ProductFactory"/> class.
        /// </summary>
        static ProductFactory()
        {
            Collection<ProductInformation> products = new Collection<ProductInformation>();

            products.Add(new ProductInformation(Model.TSMW, RohdeSchwarz.TsmwLteWcdma, typeof(Tsmw), Enums.Options.Wcdma3GppPnScanner | Enums.Options.LteScanner));
            products.Add(new ProductInformation(Model.TSMW, RohdeSchwarz.TsmwLte, typeof(Tsmw), Enums.Options.LteScanner));
            products.Add(new ProductInformation(Model.TSMW, RohdeSchwarz.TsmwWcdma, typeof(Tsmw), Enums.Options.Wcdma3GppPnScanner));

            // Must be last in the collection
            products.Add(new ProductInformation(Model.TSMW, RohdeSchwarz.Generic, typeof(Tsmw), Enums.Options.None));

            Products = products;
        }
    }
}
