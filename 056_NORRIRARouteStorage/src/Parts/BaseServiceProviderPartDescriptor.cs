/*
 * Base for descriptors that belong to a service provider: it keeps the provider's identity and, by
 * default, resolves Source as the part for that identity under the store's root part. The channel
 * log subclasses call this first and then step one level further down.
 */
namespace NORRIRA.Route.Storage.Parts
{
    public class BaseServiceProviderPartDescriptor : PartDescriptor
    {
        protected BaseServiceProviderPartDescriptor(string contentType, System.Uri partName, string relationshipType, string serviceProviderIdentity)
            : base(contentType, partName, relationshipType)
        {
            this.serviceProviderIdentity = string.Empty;
            this.serviceProviderIdentity = serviceProviderIdentity;
        }

        internal override void Resolve(RouteStore store)
        {
            Source = store.GetPartUri(store.RootPart.Uri, serviceProviderIdentity);
        }

        protected string ServiceProviderIdentity
        {
            get { return serviceProviderIdentity; }
        }

        private string serviceProviderIdentity;
    }
}
