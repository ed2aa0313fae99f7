using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    /// Encapsulates product information about a product for a specific EMP user/product identity. 
    /// </summary>
    /// 
    /// <remarks>Immutable</remarks>
    public class ProductInformation
    {
        #region Constructor

        /// <summary>
        /// Instantiates a new instance of a ProductInformation class.
        /// </summary>
        /// <param name="productIdentification">A string containing product identification (AT!GSID).</param>
        /// <param name="spaceCode">A string containing the space code (RBS6820 / K600).</param>
        /// <param name="modelIdentification">A string containing the model identification (AT*MODEL).</param>
        /// <param name="identity">An instance of an <see cref="Identity"/> class.</param>
        /// <param name="productType">The concrete product type.</param>
        /// <param name="version">The version of the EMP.</param>
        public ProductInformation(string productIdentification, string spaceCode, string modelIdentification, Identity identity, Type productType, EmpPlatformVersion version)
        {
            ProductIdentification = productIdentification;
            SpaceCode = spaceCode;
            ModelIdentification = modelIdentification;
            Identity = identity;
            ProductType = productType;
            PlatformVersion = version;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the string containing product identification (AT!GSID).
        /// </summary>
        public string ProductIdentification
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the string containing the space code (RBS6820 / K600). 
        /// </summary>
        public string SpaceCode
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the string containing the model identification (AT*MODEL).
        /// </summary>
        public string ModelIdentification
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the instance of an <see cref="Identity"/> class.
        /// </summary>
        public Identity Identity
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the concrete product type.
        /// </summary>
        public Type ProductType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the version of the EMP.
        /// </summary>
        public EmpPlatformVersion PlatformVersion
        {
            get;
            private set;
        }

        #endregion
    }
}
