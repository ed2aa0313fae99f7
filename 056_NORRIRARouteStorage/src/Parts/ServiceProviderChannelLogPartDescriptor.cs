/*
 * Describes one provider channel's log, named from the channel id with a .log suffix. Resolve must
 * run the base step first, since it sets Source to the provider's part under the root, and that
 * URI is then the parent for the channel lookup.
 */
namespace NORRIRA.Route.Storage.Parts
{
    public class ServiceProviderChannelLogPartDescriptor : BaseServiceProviderPartDescriptor
    {
        public ServiceProviderChannelLogPartDescriptor(string serviceProviderId, string serviceProviderChannelId)
            : base(Storage.ContentType.NORRIRA.Log, Name("{0}.log", serviceProviderChannelId), Storage.RelationshipType.ServiceProviderChannel.Log, serviceProviderId)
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
