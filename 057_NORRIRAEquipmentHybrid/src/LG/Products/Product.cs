using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Hybrid.LG.Products
{
    /// <summary>
    /// Encapsulates information about a certain supported LG product.
    /// This class is an internal because no reason exists for a clients to use the revealed information.
    /// </summary>
    internal partial class Product
    {
        #region Constructors

        internal Product(Identity identity, string vendorId, string productId, Type lgConfiguratorType, string softwareVersion, string deviceInstancePath)
        {
            Identity = identity;
            VendorId = vendorId;
            ProductId = productId;
            SoftwareVersion = softwareVersion;
            DeviceInstancePath = deviceInstancePath;
            LgConfiguratorType = lgConfiguratorType;
        }
        #endregion

        #region Properties

        internal string VendorId { get; private set; }
        /// <summary>
        /// Exposes and sets the product identifier.
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// Gets the operating system's device instance path of the product.
        /// </summary>
        public string DeviceInstancePath { get; private set; }
        /// <summary>
        /// Exposes and sets the product's identity.
        /// </summary>
        public Identity Identity { get; set; }
        /// <summary>
        /// Exposes and sets the product software version.
        /// </summary>
        public string SoftwareVersion { get; set; }
        /// <summary>
        /// Gets and sets the type of the service provider related to this product.
        /// </summary>
        public Type ServiceProviderType { get; set; }
        /// <summary>
        /// Gets and sets the type of the LG configurator related to this product.
        /// </summary>
        public Type LgConfiguratorType { get; set; }
        /// <summary>
        /// Gets and sets the type of the secondary configurator related to this product.
        /// </summary>
        public Type SecondaryConfiguratorType { get; set; }

        #endregion
    }
}
