/*
 * Describes one map image in the map set, built either from numeric ids plus an image URI and MIME
 * type, or from identities alone. Resolve takes two lookups: the group identity under the map set
 * document gives the group's URI, and the map identity under that gives Source.
 */
namespace NORRIRA.Route.Storage.Parts
{
    public class MapImagePartDescriptor : BaseMapPartDescriptor
    {
        public MapImagePartDescriptor(int mapGroupId, int mapId, System.Uri mapImage, string mimeType)
            : base(mimeType, Name("{0}/{1}", Prefix + mapId.ToString(System.Globalization.CultureInfo.InvariantCulture), FileName(mapImage)), Storage.RelationshipType.MapSet.MapImage,
                   GroupPrefix + mapGroupId.ToString(System.Globalization.CultureInfo.InvariantCulture), Prefix + mapId.ToString(System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public MapImagePartDescriptor(string mapGroupId, string mapId)
            : base(null, null, Storage.RelationshipType.MapSet.MapImage, mapGroupId, mapId)
        {
        }

        internal override void Resolve(RouteStore store)
        {
            var groupUri = store.GetPartUri(BaseMapUri, MapGroupIdentity);

            Source = store.GetPartUri(groupUri, MapIdentity);
        }
    }
}
