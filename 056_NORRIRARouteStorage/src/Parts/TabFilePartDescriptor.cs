/*
 * Describes a MapInfo tab file in the map set, always with the tab content type. The numeric
 * constructor derives identities and a part name from the ids and the file's name, while the
 * string one only stores identities. Resolve finds the group under the map set document and then
 * the map under the group.
 */
namespace NORRIRA.Route.Storage.Parts
{
    public class TabFilePartDescriptor : BaseMapPartDescriptor
    {
        public TabFilePartDescriptor(int mapGroupId, int mapId, System.Uri tabFile)
            : base(Storage.ContentType.NORRIRA.MapinfoTab, Name("{0}/{1}", Prefix + mapId.ToString(System.Globalization.CultureInfo.InvariantCulture), FileName(tabFile)), Storage.RelationshipType.MapSet.MapinfoTab,
                   GroupPrefix + mapGroupId.ToString(System.Globalization.CultureInfo.InvariantCulture), Prefix + mapId.ToString(System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public TabFilePartDescriptor(string mapGroupId, string mapId)
            : base(Storage.ContentType.NORRIRA.MapinfoTab, null, Storage.RelationshipType.MapSet.MapinfoTab, mapGroupId, mapId)
        {
        }

        internal override void Resolve(RouteStore store)
        {
            var groupUri = store.GetPartUri(BaseMapUri, MapGroupIdentity);

            Source = store.GetPartUri(groupUri, MapIdentity);
        }
    }
}
