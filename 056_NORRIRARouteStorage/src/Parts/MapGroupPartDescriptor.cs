/*
 * Describes a map group part named after its group identity with an .xml suffix. A numeric id is
 * first turned into "mapgroup" plus the id, and the parameterless form uses an empty identity.
 */
using NORRIRA.Route.Storage.PartName;

namespace NORRIRA.Route.Storage.Parts
{
    public class MapGroupPartDescriptor : PartDescriptor
    {
        public MapGroupPartDescriptor()
            : this(string.Empty)
        {
        }

        public MapGroupPartDescriptor(int mapGroupId)
            : this(Mapgroup + mapGroupId.ToString(System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public MapGroupPartDescriptor(string mapGroupId)
            : base(Storage.ContentType.NORRIRA.MapGroup, Name("{0}.xml", mapGroupId), Storage.RelationshipType.MapSet.MapGroup, mapGroupId)
        {
        }

        /// <summary>
        /// Source is always the map set document itself, set without asking the store, unlike the
        /// other map descriptors, which look their identity up under it.
        /// </summary>
        internal override void Resolve(RouteStore store)
        {
            Source = MapSet.MapSetDocument;
        }

        private const string Mapgroup = "mapgroup";
    }
}
