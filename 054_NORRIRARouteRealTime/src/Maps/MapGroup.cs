namespace NORRIRA.Route.RealTime.Maps
{
    using System;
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
    /// Represents a writer of map groups.
    /// </summary>
    public class MapGroup : BaseMapGroup, IMapGroupWriter
    {
        /// <summary>
        /// Contains the data contract surrogate that will be used when saving a map set.
        /// </summary>
        private readonly IDataContractSurrogate dataContractSurrogate;

        /// <summary>
        /// Contains the route store that will hold the route when created.
        /// </summary>
        private IRouteStore store;

        /// <summary>
        /// Contains the stream into which the serialized map group information will be saved.
        /// </summary>
        private Stream stream;

        /// <summary>
        /// Contains the index of the created map group.
        /// </summary>
        private int index;

        /// <summary>
        /// Contains the next map group index.
        /// </summary>
        private static int nextIndex;
        
        /// <summary>
        /// Creates a map writer.
        /// </summary>
        /// <param name="identity">Identity for the created map writer.</param>
        /// <returns>Returns an <see cref="IMapWriter"/> intance.</returns>
        public IMapWriter CreateMapWriter(Identity identity)
        {
            var map = new Map(Store, this.dataContractSurrogate, this.index, identity);
            this.Add(map);
            return map;
        }

        internal MapGroup(IRouteStore store, IDataContractSurrogate dataContractSurrogate, string name)
        {
            this.dataContractSurrogate = dataContractSurrogate;
            this.Store = store;
            this.InternalName = name;
        }

        internal void Close()
        {
            foreach (var map in this.MyMaps)
            {
                map.Close();
            }

            if (this.stream != null)
            {
                this.Flush();
                this.stream.Close();
                this.stream = null;
            }
        }

        internal void Flush()
        {
            foreach (var map in this.MyMaps)
            {
                map.Flush();
            }

            if ((this.stream != null) && this.stream.CanWrite)
            {
                this.stream.Position = 0;
                this.stream.SetLength(0);
                DataContractSurrogateSerializer.Serialize(this, this.stream, this.dataContractSurrogate);
            }
        }

        private IRouteStore Store
        {
            get
            {
                return this.store;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.index = nextIndex++;
                this.store = value;
                this.stream = value.GetStream(PartDescriptors.SpecificMapGroupPartDescriptor(this.index));
            }
        }

        private IEnumerable<Map> MyMaps
        {
            get
            {
                var myMaps = from m in this.InternalMaps
                             where m is Map
                             select m as Map;
                return myMaps.AsEnumerable();
            }
        }
    }
}
