/*
 * Wraps a duplex service proxy whose callback object receives server updates; one constructor
 * accepts any binding and address, the other uses a named pipe to an address joined from shared
 * service constants.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using NORRIRA.RouteDiary.Core;

namespace NORRIRA.RouteDiary.Client
{
    public class RouteDiaryClient : DuplexClientBase<IRouteDiaryService>
    {
        // Конструктор клиентского прокси
        public RouteDiaryClient(RouteDiaryCallback callback, Binding binding, EndpointAddress endpointAddress)
            : base(callback, binding, endpointAddress)
        {
        }

        /// <summary>
        /// Connects to the route diary server of this machine.
        /// </summary>
        public RouteDiaryClient(RouteDiaryCallback callback)
            : this(callback, new NetNamedPipeBinding(), new EndpointAddress(ServiceAddress.BaseAddress + "/" + ServiceAddress.EndpointName))
        {
        }

        /// <summary>
        /// Re-exposes the channel's Closed event by forwarding subscriptions to the
        /// communication-object interface.
        /// </summary>
        public event System.EventHandler Closed
        {
            add { ((ICommunicationObject)this).Closed += value; }
            remove { ((ICommunicationObject)this).Closed -= value; }
        }

        /// <summary>
        /// Faulted is raised when the channel breaks; after that the proxy cannot be used for
        /// further calls.
        /// </summary>
        public event System.EventHandler Faulted
        {
            add { ((ICommunicationObject)this).Faulted += value; }
            remove { ((ICommunicationObject)this).Faulted -= value; }
        }
    }
}
