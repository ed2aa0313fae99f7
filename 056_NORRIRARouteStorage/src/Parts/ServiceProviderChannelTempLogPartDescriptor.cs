namespace NORRIRA.Route.Storage.Parts
{
    public class ServiceProviderChannelTempLogPartDescriptor : BaseServiceProviderPartDescriptor
    {
        internal override void Resolve(RouteStore store)
        {
            base.Resolve(store);

            Source = store.GetPartUri(Source, serviceProviderChannelId);
        }

        private string serviceProviderChannelId;
    }
}
