/*
 * Abstract base for the root of a map set: it carries the document version given to its
 * constructor and an ordered list of map groups appended during loading, with serialization routed
 * through a surrogate.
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
    [Surrogate(typeof(MapSetSurrogated))]
    public abstract class BaseMapSet
    {
        private readonly Version version;
        private readonly List<BaseMapGroup> mapGroups;

        // Written: MapSet passes the version of its map set document.
        protected BaseMapSet(Version version)
        {
            this.version = version;
            this.mapGroups = new List<BaseMapGroup>();
        }

        public Version Version { get { return this.version; } }

        protected void Add(BaseMapGroup mapGroup) { this.mapGroups.Add(mapGroup); }

        protected IEnumerable<BaseMapGroup> InternalMapGroups { get { return this.mapGroups.AsEnumerable(); } }

        /// <summary>
        /// Returns a new Version 1.0 on each call, separate from the instance version read from the
        /// document.
        /// </summary>
        protected static Version SerializeVersion { get { return new Version (1, 0); } }
    }
}
