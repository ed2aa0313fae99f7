/*
 * Base type for device products. Each product supplies its controller, the services it registers
 * with a service factory, and the technologies it supports.
 */
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Rendalor.Products
{
    using Controller;
    using DataModel;
    using Business;
    using IdentityRepository;

    internal abstract class ProductBase : IProduct
    {
        #region Constructors

        protected ProductBase()
        {
        }

        #endregion

        #region Products.IProduct

        /// <summary>
        /// Implementations register their executers with the factory and return the identities of
        /// the services offered.
        /// </summary>
        public abstract IEnumerable<ServiceIdentity> GetServices(RendalorChannelBase channel, IServiceFactory factory);

        public abstract IController CreateController(PortName portName);

        #endregion

        /// <summary>
        /// Gives the technologies and bands that a product's executers receive.
        /// </summary>
        protected abstract TechnologyCollection Technologies { get; }
    }
}
