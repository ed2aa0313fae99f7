using System.ServiceModel;
using System.ServiceModel.Channels;
using NORRIRA.RouteDiary.Core;

namespace NORRIRA.RouteDiary.Client
{
    /// <summary>
    /// The callback object given here receives every update the service pushes over this duplex
    /// channel.
    /// </summary>
    public class RouteDiaryClient : DuplexClientBase<IRouteDiaryService>
    {
        // Конструктор клиентского прокси
        public RouteDiaryClient(RouteDiaryCallback callback, Binding binding, EndpointAddress endpointAddress)
            : base(callback, binding, endpointAddress)
        {
        }
    }
}
