/*
 * Looks up, on a background task, every endpoint that answers a UDP discovery probe for the
 * contract type, and returns their addresses. It works with ServiceHost, which adds the UDP
 * discovery endpoint that lets a host answer such probes when discovery is enabled.
 */
namespace NORRIRA.Core.Communication
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Discovery;
    using System.Threading.Tasks;

    public static class ServiceDiscoveryHelper
    {
        #region Public Methods

        /// <summary>
        /// Finds the services.
        /// </summary>
        /// <typeparam name="TContract">The type of the contract.</typeparam>
        public static Task<IEnumerable<EndpointAddress>> FindServices<TContract>()
        {
            return
                Task.Factory.StartNew(
                    () =>
                        {
                            using (
                                var discoveryClient =
                                    new DiscoveryClient(new UdpDiscoveryEndpoint()))
                            {
                                // Find blocks until the search ends, which is why the work runs
                                // inside StartNew and not on the caller's thread.
                                var findResponse = discoveryClient.Find(new FindCriteria(typeof(TContract)));
                                var endpoints = findResponse.Endpoints;
                                var addresses = endpoints.Select(s => s.Address);
                                return addresses;
                            }
                        });
        }

        #endregion
    }
}
