namespace NORRIRA.Route.RealTime.Maps
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;
    using NORRIRA.Domain.Route.RealTime;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Maps;
    using NORRIRA.Route.Storage;
    using NORRIRA.Route.Storage.Parts;

    /// <summary>
    /// Represents a map set writer.
    /// </summary>
    public class MapSet : BaseMapSet, IMapSetWriter
    {
        /// <summary>
        /// Contains the route store.
        /// </summary>
        private IRouteStore store;

        /// <summary>
        /// Contains the stream for saving.
        /// </summary>
        private Stream stream;

        /// <summary>
        /// Conatins the data contract surrogate used during the serialization.
        /// </summary>
        private readonly IDataContractSurrogate dataContractSurrogate;

        /// <summary>
        /// Written (it stood nowhere; the real-time route makes its map set with its surrogate): a map set writer of
        /// the current map set document version.
        /// </summary>
        internal MapSet(IDataContractSurrogate dataContractSurrogate)
            : base(SerializeVersion)
        {
            this.dataContractSurrogate = dataContractSurrogate;
        }

        /// <summary>
        /// Creates a map group writer.
        /// </summary>
        /// <param name="name">map group name</param>
        /// <returns>Returns an <see cref="IMapGroupWriter"/> instance.</returns>
        public IMapGroupWriter CreateMapGroupWriter(string name)
        {
            var mapGroup = new MapGroup(this.store, this.dataContractSurrogate, name);
            this.Add(mapGroup);
            return mapGroup;
        }

        internal void Close()
        {
            foreach (var mapGroup in this.MyMapGroups)
            {
                mapGroup.Close();
            }

            if (this.stream != null)
            {
                this.Flush();
                this.stream.Close();
                this.stream = null;
            }
        }

        internal void SetStore(IRouteStore value)
        {
            this.store = value;
            this.stream = this.store.GetStream(PartDescriptors.MapSetPartDescriptor);
        }

        internal void Flush()
        {
            foreach (var mapGroup in this.MyMapGroups)
            {
                mapGroup.Flush();
            }

            if ((this.stream != null) && this.stream.CanWrite)
            {
                this.stream.Position = 0;
                this.stream.SetLength(0);
                DataContractSurrogateSerializer.Serialize(this, this.stream, this.dataContractSurrogate);
            }
        }

        private IEnumerable<MapGroup> MyMapGroups
        {
            get
            {
                var myMapGroups = from mg in this.InternalMapGroups
                                  where mg is MapGroup
                                  select mg as MapGroup;
                return myMapGroups.AsEnumerable();
            }
        }
    }
}
