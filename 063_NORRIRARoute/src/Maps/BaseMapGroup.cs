/*
 * Abstract base for a map group: a name plus an ordered list of maps that the loader appends one
 * at a time after the group itself is deserialized, with serialization routed through a surrogate
 * type.
 */
namespace NORRIRA.Route.Maps
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Core.Serialization;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Storage;
    using NORRIRA.Route.Storage.Parts;

    [Serializable]
    [Surrogate(typeof(MapGroupSurrogated))]
    public abstract class BaseMapGroup
    {
        private readonly List<BaseMap> maps;
        private string name;

        protected BaseMapGroup() { this.maps = new List<BaseMap>(); }

        /// <summary>
        /// There is no check for null or duplicates, and maps keep the order they were added in.
        /// </summary>
        protected internal void Add(BaseMap map) { this.maps.Add(map); }

        protected internal IEnumerable<BaseMap> InternalMaps { get { return this.maps.AsEnumerable(); } }
        protected internal string InternalName { get { return this.name; } set { this.name = value; } }
    }
}
