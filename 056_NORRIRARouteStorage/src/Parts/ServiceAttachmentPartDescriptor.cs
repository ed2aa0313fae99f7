namespace NORRIRA.Route.Storage.Parts
{
    public class ServiceAttachmentPartDescriptor : BaseServiceProviderPartDescriptor
    {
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
