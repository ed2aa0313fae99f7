using NORRIRA.Route.Storage.PartName;

namespace NORRIRA.Route.Storage.Parts
{
    public class MapGroupPartDescriptor : PartDescriptor
    {
        internal override void Resolve(RouteStore store)
        {
            Source = MapSet.MapSetDocument;
        }

        private const string Mapgroup = "mapgroup";
    }
}
