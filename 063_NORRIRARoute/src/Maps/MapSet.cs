/*
 * Loads the map set root from the route store: it deserializes the map set part, then loads every
 * map group listed in the store's map group relationships and appends it. One call therefore
 * builds the whole set, its groups and their maps, and MapGroups exposes the groups through
 * IMapGroup.
 */
namespace NORRIRA.Route.Maps
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Route.Storage;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core.Serialization;
    using NORRIRA.Route.Storage.Parts;
    using NORRIRA.Domain.Route;

    public class MapSet : BaseMapSet, IMapSet
    {
        public IEnumerable<IMapGroup> MapGroups
        {
            get
            {
                // The is test also drops nulls, which MapGroup.Create returns when a group part
                // has no stream.
                IEnumerable<IMapGroup> enumerableMapGroups =
                    this.InternalMapGroups.
                    Where(mapGroup => mapGroup is IMapGroup).
                    Select(mapGroup => mapGroup as IMapGroup);

                return enumerableMapGroups.AsEnumerable();
            }
        }

        internal MapSet(Version version) : base(version)
        {
        }

        internal static MapSet Create(IRouteStore store, IDataContractSurrogate dataContractSurrogate)
        {
            MapSet map = MapSet.Create(store.GetStream(Storage.PartDescriptors.MapSetPartDescriptor), dataContractSurrogate); 

            // Groups are appended in the order in which the store lists their identities, and each
            // one loads its own maps before the next group starts.
            foreach (var identity in store.GetRelationshipIdentities(PartDescriptors.MapGroupPartDescriptor))
            { 
                MapGroup inferredMapGroup = 
                    MapGroup.Create(store, identity, dataContractSurrogate);
                
                map.Add(inferredMapGroup);
            }

            return map;
        }

        private static MapSet Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            return DataContractSurrogateSerializer.Deserialize<MapSet>(stream, dataContractSurrogate);
        }
    }
}
