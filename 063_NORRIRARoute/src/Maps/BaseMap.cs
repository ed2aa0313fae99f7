/*
 * Abstract base for a map, holding the identity, altitude and name set during deserialization and
 * the route store its parts are read from; the store is not serialized, so it has to be assigned
 * after loading.
 */
namespace NORRIRA.Route.Maps
{
    using System;

    using NORRIRA.Core.Serialization;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Storage;
    using NORRIRA.Route.Storage.Parts;
    using NORRIRA.Business.Positioning;

    [Serializable]
    [Surrogate(typeof(MapSurrogated))]
    public abstract class BaseMap
    {
        [NonSerialized]
        private IRouteStore store;
        private Identity identity;
        private Altitude altitude;
        private string name;

        protected internal Identity InternalIdentity { get { return this.identity; } set { this.identity = value; } }
        protected internal Altitude InternalAltitude { get { return this.altitude; } set { this.altitude = value; } }
        protected internal string InternalName { get { return this.name; } set { this.name = value; } }
        /// <summary>
        /// Rejects null with ArgumentNullException, so a store assigned through this setter is
        /// never null afterwards.
        /// </summary>
        protected virtual IRouteStore Store { get { return this.store; } set { if (value == null) throw new ArgumentNullException(Strings.StoreMustNotNull); this.store = value; } }

        protected BaseMap() { }
    }
}
