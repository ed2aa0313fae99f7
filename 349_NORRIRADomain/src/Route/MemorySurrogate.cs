using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// A data contract surrogate to serialize/deserialize the <see cref="Memory"/>
    /// type.
    /// </summary>
    [DataContract( Name = "Memory", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization" )]
    public class MemorySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// A long Value holding the Capacity of memories.
        /// </summary>
        [DataMember( Name = "Capacity", Order = 0 )]
        private long capacity;

        /// <summary>
        /// An int value holding the number of devices.
        /// </summary>
        [DataMember( Name = "NumberOfDevices", Order = 1 )]
        private int numberOfDevices;

        /// <summary>
        /// An int value holding the data width of memories.
        /// </summary>
        [DataMember( Name = "DataWidth", Order = 2 )]
        private int dataWidth;

        /// <summary>
        /// Gets the object which belongs to this surrogate.
        /// </summary>
        /// <value>An instance of <see cref="IDeserializedObject"/>.</value>
        public Object RealObject
        {
            get { return Memory; }
        }

        /// <summary>
        /// Storage for the extra <see cref="ExtensionDataObject"/> property.
        /// </summary>
        private ExtensionDataObject extendedData;

        /// <summary>
        /// Gets and sets the extended data of the serialized type.
        /// </summary>
        /// <value>An instance of <see cref="ExtensionDataObject"/>.</value>
        public ExtensionDataObject ExtensionData
        {
            get { return extendedData; }
            set { extendedData = value; }
        }

        internal MemorySurrogate( Memory mem )
        {
            capacity = mem.Capacity;
            
            numberOfDevices = mem.NumberOfDevices;
            
            dataWidth = mem.DataWidth;
        }

        internal Memory Memory
        {
            get
            {
                return new Memory
                {
                    Capacity = capacity,
                    NumberOfDevices = numberOfDevices,
                    DataWidth = dataWidth
                };
            }
        }
    }
}
