using System;
using System.Runtime.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.ServiceModel;

namespace NORRIRA.Route
{
    // Written: the half of the collection that a real-time route (054's ServiceProviderInformation) uses, which
    // stood nowhere: a write-only collection on the provider's service part, filled as the provider's channel of
    // service information (its ServicesMetadata channel) hands on the services it ran.
    public partial class ServiceInformationCollection
    {
        [NonSerialized]
        private Channel servicesChannel;

        [NonSerialized]
        private Identity attachIdentity;

        [NonSerialized]
        private bool stopped;

        internal static ServiceInformationCollection Create(IRouteStore routeStore, String serviceProviderRelationshipIdentity, IDataContractSurrogate dataContractSurrogate, IUnityContainer container)
        {
            return new ServiceInformationCollection(new WriteServiceInformationCollection(routeStore, serviceProviderRelationshipIdentity, dataContractSurrogate));
        }

        /// <summary>
        /// Takes the provider's channel of service information; its services are written from <see cref="Start"/> on.
        /// The read buffer time is not used: services are written as they end, not replayed.
        /// </summary>
        internal bool SetChannel(Channel channel, TimeSpan readBufferTime)
        {
            if (channel == null)
            {
                return false;
            }

            servicesChannel = channel;
            return true;
        }

        internal void Start()
        {
            if (servicesChannel != null && attachIdentity == Identity.Empty)
            {
                attachIdentity = servicesChannel.Attach(OnServiceInformation);
            }
        }

        internal void Stop()
        {
            if (servicesChannel != null && attachIdentity != Identity.Empty)
            {
                servicesChannel.Detach(attachIdentity);
                attachIdentity = Identity.Empty;
            }

            stopped = true;
            Flush();
        }

        internal bool Stopped
        {
            get { return stopped; }
        }

        private void OnServiceInformation(IIdentifiable item)
        {
            var serviceInformation = item as ServiceInformation;
            if (serviceInformation != null && !stopped)
            {
                Add(serviceInformation);
            }
        }
    }
}
