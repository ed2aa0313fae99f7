/*
 * Describes a service attachment belonging to a service provider and finds its part through that
 * provider's service part.
 */
namespace NORRIRA.Route.Storage.Parts
{
    public class ServiceAttachmentPartDescriptor : BaseServiceProviderPartDescriptor
    {
        public ServiceAttachmentPartDescriptor(string serviceProviderId)
            : base(Storage.ContentType.NORRIRA.Attachment, null, Storage.RelationshipType.Service.Attachment, serviceProviderId)
        {
        }

        public ServiceAttachmentPartDescriptor(string serviceProviderId, System.Uri attachment)
            : base(Storage.ContentType.NORRIRA.Attachment, Name("service-attachments/{0}", FileName(attachment)), Storage.RelationshipType.Service.Attachment, serviceProviderId)
        {
        }

        /// <summary>
        /// Resolves a fresh service descriptor for the same provider first, because its Source is
        /// the parent URI for the lookup below. Only the first relationship identity the store
        /// returns is used; when there is none, Source is left as it was before this call.
        /// </summary>
        internal override void Resolve(RouteStore store)
        {
            var specificServiceProviderServicePartDescriptor = PartDescriptors.SpecificServiceProviderServicePartDescriptor(ServiceProviderIdentity);
            specificServiceProviderServicePartDescriptor.Resolve(store);

            var relationshipIdentities = store.GetRelationshipIdentities(specificServiceProviderServicePartDescriptor);

            if (relationshipIdentities.Count > 0)
            {
                Source = store.GetPartUri(specificServiceProviderServicePartDescriptor.Source,
                                                 relationshipIdentities[0]);
            }
        }
    }
}
