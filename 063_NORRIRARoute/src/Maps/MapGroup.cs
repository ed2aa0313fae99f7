/*
 * Loads a map group from the route store: it reads and deserializes the group part, then loads
 * each map that the store lists in the relationships of that group's map content and appends it in
 * the listed order. Maps exposes the loaded maps through the IMap interface.
 */
namespace NORRIRA.Route.Maps
{
    using System.IO;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Route.Storage;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core.Serialization;
    using NORRIRA.Domain.Route;

    public class MapGroup : BaseMapGroup, IMapGroup
    {
        public IEnumerable<IMap> Maps
        {
            get
            {
                // Entries that are not IMap are dropped, and nulls go too because the is test
                // fails for null.
                return this.InternalMaps.Where(map => map is IMap).Select(map => map as IMap).AsEnumerable();
            }
        }

        public string Name { get { return InternalName; } }

        internal MapGroup()
        {
        }

        internal static MapGroup Create(IRouteStore store, string identity, IDataContractSurrogate dataContractSurrogate)
        {
            using (Stream stream = store.GetStream(Storage.PartDescriptors.SpecificMapGroupPartDescriptor (identity)))
            {
                if (stream != null)
                {
                    MapGroup map = MapGroup.Create(stream, dataContractSurrogate);

                    // Each related identity is passed together with the group identity, so every
                    // map can later build its own part descriptors.
                    foreach (var mapIdentity in store.GetRelationshipIdentities(PartDescriptors.SpecificMapContentPartDescriptor(identity)))
                    {
                        Map inferredMap = Map.Create(store, mapIdentity, identity, dataContractSurrogate);
                        map.Add(inferredMap);
                    }
                    return map;
                }
                else
                {
                    return null;
                }
            }
        }

        private static MapGroup Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            return DataContractSurrogateSerializer.Deserialize<MapGroup>(stream, dataContractSurrogate);
        }
    }
}
