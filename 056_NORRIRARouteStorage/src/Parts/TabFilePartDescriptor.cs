namespace NORRIRA.Route.Storage.Parts
{
    public class TabFilePartDescriptor : BaseMapPartDescriptor
    {
        internal override void Resolve(RouteStore store)
        {
            var groupUri = store.GetPartUri(BaseMapUri, MapGroupIdentity);

            Source = store.GetPartUri(groupUri, MapIdentity);
        }
    }
}
