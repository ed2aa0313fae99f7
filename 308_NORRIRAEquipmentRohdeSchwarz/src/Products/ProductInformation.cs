using System;
using NORRIRA.Equipment.RohdeSchwarz.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    /// <summary>
    /// Product information.
    /// </summary>
    internal class ProductInformation
    {
        #region Fields

        private global::RohdeSchwarz.API.Mixed.Model model;
        private Identity identity;
        private Type productType;
        private Options requiredOptions;
        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="ProductInformation"/> class.
        /// </summary>
        /// <param name="model">A model.</param>
        /// <param name="identity">An identity to product.</param>
        /// <param name="productType">A type of product.</param>
        /// <param name="requiredOptions">Required options in bitmask form - the receiver shall be licensed with all options indicated, not only one option.</param>
        internal ProductInformation(global::RohdeSchwarz.API.Mixed.Model model, Identity identity, Type productType, Options requiredOptions)
        {
            Model = model;
            Identity = identity;
            ProductType = productType;
            RequiredOptions = requiredOptions;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets a model.
        /// </summary>
        internal global::RohdeSchwarz.API.Mixed.Model Model
        {
            get { return model; }
            private set { model = value; }
        }

        /// <summary>
        /// Gets an identity to product.
        /// </summary>
        internal Identity Identity
        {
            get { return identity; }
            private set { identity = value; }
        }

        /// <summary>
        /// Gets a type of product.
        /// </summary>
        internal Type ProductType
        {
            get { return productType; }
            private set { productType = value; }
        }

        /// <summary>
        /// Gets the required options.
        /// </summary>
        internal Options RequiredOptions
        {
            get { return requiredOptions; }
            private set { requiredOptions = value; }
        }
        #endregion
    }
}
