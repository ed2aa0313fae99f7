using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Rendalor.Controller;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Rendalor.Products
{
    /// <summary>
    /// Represent a product.
    /// </summary>
    internal interface IProduct
    {
        /// <summary>
        /// Creates initialized controller instance.
        /// </summary>
        /// <param name="portName">Port name.</param>
        /// <returns>Controller instance.</returns>
        IController CreateController(DataModel.PortName portName);

        /// <summary>
        /// Gets available services.
        /// </summary>
        /// <param name="channel">Channel.</param>
        /// <param name="factory">Service factory.</param>
        /// <returns>Collection of service identities.</returns>
        IEnumerable<ServiceIdentity> GetServices(RendalorChannelBase channel, IServiceFactory factory);
    }
}
