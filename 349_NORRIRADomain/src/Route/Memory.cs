namespace NORRIRA.Domain.Route {
    using System;
    using System.ComponentModel;
    using System.Management;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Exposes memory information about the device it is running on.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Surrogate(typeof(MemorySurrogate))]
    public class Memory {

        /// <summary>
        /// Gets the amount of memory available on the computer.
        /// </summary>
        public long Capacity { get; internal set; }

        /// <summary>
        /// Gets the number of locations for memory expansion.  
        /// If you can expand memory, this will tell you the number of expansion locations.
        /// </summary>
        public int NumberOfDevices { get; internal set; }

        /// <summary>
        /// Gets the size of memory modules, in bits.
        /// </summary>
        public int DataWidth { get; internal set; }

        internal Memory() { }

        /// <summary>
        /// Initializes a new instance of the Memory class.
        /// </summary>
        /// <param name="capacity">The amount of memory on a device measured in bytes.</param>
        /// <param name="numberOfDevices">The memory is comprised of the number of devices</param>
        /// <param name="dataWidth">The data width of the memory device.  32 or 64.</param>
        protected Memory(long capacity, int numberOfDevices, int dataWidth) {

            this.Capacity = capacity;
            this.NumberOfDevices = numberOfDevices;
            this.DataWidth = dataWidth;
        }

        /// <summary>
        /// Gets a hashcode based on the Capacity, NumberOfDevices and Datawidth properties.
        /// </summary>
        /// <returns>An integer representing the memory's unique hash.</returns>
        public override int GetHashCode() {
            return this.Capacity.GetHashCode() ^ this.DataWidth.GetHashCode() ^ this.NumberOfDevices.GetHashCode();
        }

        /// <summary>
        /// Determines if two Memory objects are equal.
        /// </summary>
        /// <param name="obj">The object to compare against the current object.</param>
        /// <returns><b>True</b> if the Memory objects are equal, <b>false</b> otherwise.</returns>
        public override bool Equals(Object obj) {
            return Equals(obj as Memory);
        }

        /// <summary>
        /// Determines if two Memory objects are equal.
        /// </summary>
        /// <param name="memory">The object to compare against the current object.</param>
        /// <returns><b>True</b> if the Memory objects are equal, <b>false</b> otherwise.</returns>
        public bool Equals(Memory memory) {
            return (this.Capacity.Equals(memory.Capacity) && this.DataWidth.Equals(memory.DataWidth) && this.NumberOfDevices.Equals(memory.NumberOfDevices));
        }

        /// <summary>
        /// Gets a Memory object populated with the details about the computer's memory and attributes.
        /// </summary>
        public static Memory Current {
            get {

                return GetCurrentMemory();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private static Memory GetCurrentMemory() {

            Memory memory = null;
            try {

                using (ManagementClass wmiClass = new ManagementClass(new ManagementPath(NativeNames.MemoryDeviceClass))) {
                    ManagementObjectCollection mocMemory = wmiClass.GetInstances();
                    long capacity = 0;
                    int requiredMODeviceCount = 0;
                    int dataWidth = 0;

                    foreach (ManagementObject mo in mocMemory) {
                        capacity += Convert.ToInt64(mo.GetPropertyValue("EndingAddress"), CultureInfo.InvariantCulture);
                        requiredMODeviceCount++;
                        dataWidth = Convert.ToInt32(mo.GetPropertyValue("DataWidth"), CultureInfo.InvariantCulture);
                    }

                    //nop, running in x86 mode.  Do the next best thing.

                    if (dataWidth == 0) {
                        dataWidth = (Environment.Is64BitOperatingSystem) ? 64 : 32;
                    }

                    memory = new Memory(capacity, requiredMODeviceCount, dataWidth);

                }
            } catch (COMException) {
                Tracer.Write(TraceCategory.Exceptions, TraceEventType.Warning, Strings.ErrorMemoryAttributes);
                memory = new Memory();
            }

            return memory;
        }

    }

    /// <summary>
    /// Data Transfer Object for the Memory class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/NORRIRA/datacollection/serialization", Name = "Memory")]
    public class MemorySurrogate : IDeserializedObject, IExtensibleDataObject {

        /// <summary>
        /// Creaet a new memory surrogtae from the specified memory instance.
        /// </summary>
        internal MemorySurrogate(Memory memory) {
            this.capacity = memory.Capacity;
            this.numberOfDevices = memory.NumberOfDevices;
            this.dataWidth = memory.DataWidth;
        }

        [DataMember(Name = "Capacity", Order = 0)]
        private long capacity;

        [DataMember(Name = "NumberOfDevices", Order = 1)]
        private int numberOfDevices;

        [DataMember(Name = "DataWidth", Order = 2)]
        private int dataWidth;

        internal Memory Memory { get { return new Memory() { Capacity = this.capacity, NumberOfDevices = this.numberOfDevices, DataWidth = this.dataWidth }; } }

        #region IDeserializedObject Members

        public object RealObject {
            get { return this.Memory; }
        }

        #endregion

        #region IExtensibleSerializable Members

        public ExtensionDataObject ExtensionData { get; set; }

        #endregion
    }
}
