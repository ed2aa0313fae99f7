/*
 * Describes one provider channel's temporary log, named from the channel id with a .templog
 * suffix. The base Resolve first sets Source to the provider's part under the root, and that URI
 * is then the parent under which the channel identity is looked up.
 */
namespace NORRIRA.Route.Storage.Parts
{
    public class ServiceProviderChannelTempLogPartDescriptor : BaseServiceProviderPartDescriptor
    {
        public ServiceProviderChannelTempLogPartDescriptor(string serviceProviderId, string serviceProviderChannelId)
            : base(Storage.ContentType.NORRIRA.TempLog, Name("{0}.templog", serviceProviderChannelId), Storage.RelationshipType.ServiceProviderChannel.TempLog, serviceProviderId)
        {
            this.serviceProviderChannelId = serviceProviderChannelId;
        }

        internal override void Resolve(RouteStore store)
        {
            base.Resolve(store);

            Source = store.GetPartUri(Source, serviceProviderChannelId);
        }

        private string serviceProviderChannelId;
    }
}
