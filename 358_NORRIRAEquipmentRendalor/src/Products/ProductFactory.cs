/*
 * Maps product identities to product types and creates a new product instance for each request.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Rendalor.Products
{
    using IdentityRepository;

    internal static class ProductFactory
    {
        #region Fields

        /// <summary>
        /// The map is filled once in the static constructor and only read afterwards.
        /// </summary>
        private static Dictionary<Identity, Type> m_products;

        #endregion

        #region Methods

        /// <summary>
        /// Returns null for an unknown identity, or for a type that does not implement IProduct.
        /// Each product type needs a public parameterless constructor.
        /// </summary>
        internal static IProduct Create(Identity identity)
        {
            Type productType = null;
            IProduct product = null;

            if (m_products.TryGetValue(identity, out productType))
            {
                product = Activator.CreateInstance(productType) as IProduct;
            }

            return product;
        }

        /// <summary>
        /// Runs before the first Create call. A new product becomes available only after it is
        /// added to this map.
        /// </summary>
        static ProductFactory()
        {
            m_products = new Dictionary<Identity, Type>
            {
                { IdentityRepository.Rendalor.ML8720C, typeof(ML8720C) },
                { IdentityRepository.Rendalor.ML8780A, typeof(ML8780A) },
            };
        }

        #endregion
    }
}
