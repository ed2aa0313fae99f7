using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.VIA.Products
{
    /// <summary>
    /// Represents a product configurator for Polaris details
    /// </summary>
    public interface IProductConfigurator
    {
        #region Public Methods

        /// <summary>
        /// Configure a DataModel Channel for Polaris details
        /// </summary>
        void Configure( Channel channel );

        #endregion

        #region Public Properties

        /// <summary>
        /// Equipment descriptor
        /// </summary>
        EquipmentDescriptor Descriptor { get; set; }

        /// <summary>
        /// Polaris Settings.
        /// </summary>
        VIASettings Settings { get; set; }

        /// <summary>
        /// ProductIdentity passed on the constructor
        /// </summary>
        Identity ProductIdentity { get; set; }

        #endregion
    }
}
