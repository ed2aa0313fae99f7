namespace NORRIRA.Domain.Route {

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Linq;
    using NORRIRA.Core.Serialization;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Exposes a PC's disk information.  Inspect the <see cref="Disk.Name"/>, 
    /// and <see cref="Disk.Size"/> to learn about your computer's storage devices.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Surrogate(typeof(DiskSurrogate))]
    [CLSCompliant(false)]
    public class Disk {

        /// <summary>
        /// Gets a drive letter associated with logical disk; for example, "C:".
        /// </summary>
        public string Name { get; internal set; }
        

        /// <summary>
        /// Gets the drive's capacity, in bytes.
        /// </summary>
        public ulong Size { get; internal set; }

        /// <summary>
        /// Gets the amount of unused space available on the disk, in bytes.
        /// </summary>
        public ulong FreeSpace { get; internal set; }

        public override int GetHashCode() {
            return Name.GetHashCode() ^ Size.GetHashCode() ^ FreeSpace.GetHashCode();
        }

        public override bool Equals(Object obj) {
            return Equals(obj as Disk);
        }

        public bool Equals(Disk disk) {
            return this.Name.Equals(disk.Name) && this.Size.Equals(disk.Size) && this.FreeSpace.Equals(disk.FreeSpace);
        }


        internal Disk() {
            this.Name = string.Empty;
        }

        /// <summary>
        /// Creates a new instance of the Logical Disk object from the given WMI object.
        /// </summary>
        protected Disk(ManagementObject wmiObject) {
            this.Name = (string)wmiObject.GetPropertyValue("Name");
            this.Size = Convert.ToUInt64(wmiObject.GetPropertyValue("Size"), System.Globalization.CultureInfo.InvariantCulture);
            this.FreeSpace = Convert.ToUInt64(wmiObject.GetPropertyValue("FreeSpace"), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Queries WMI to see get a collection of <see cref="Disk"/>. classes that represents the phyisical disk
        /// available on the local system.
        /// </summary>
        public static ICollection<Disk> CurrentDisks {
            get {

                List<Disk> availDisks = new List<Disk>();

                try {
                    using (ManagementClass wmiClass = new ManagementClass(new ManagementPath(NativeNames.LogicalDiskClass))) {
                        ManagementObjectCollection moc = wmiClass.GetInstances();
                        foreach (ManagementObject mo in moc) {
                            if ((uint)mo.GetPropertyValue("DriveType") == 3) {
                                availDisks.Add(new Disk(mo));
                            }
                        }
                    }
                } catch (COMException) {
                    Tracer.Write(TraceCategory.Exceptions, TraceEventType.Warning, Strings.ErrorDiskPartitions);
                    availDisks = new[] { new Disk() }.ToList();
                }

                return availDisks;
            }

        }

    }

    /// <summary>
    /// Data Transfer Object for the Disk class
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/NORRIRA/datacollection/serialization", Name = "Disk")]
    public class DiskSurrogate : IDeserializedObject, IExtensibleDataObject {

        [DataMember(Name = "Name", Order = 0)]
        private string name = String.Empty;

        [DataMember(Name = "Size", Order = 1)]
        private ulong size;

        [DataMember(Name = "FreeSpace", Order = 2)]
        private ulong freeSpace;
        
        internal DiskSurrogate(Disk disk) {
            name = disk.Name;
            size = disk.Size;
            freeSpace = disk.FreeSpace;
        }

        #region IDeserializedObject Members

        public object RealObject {
            get { return this.Disk; }
        }

        internal Disk Disk {
            get { return new Disk() { Name = this.name, Size = this.size, FreeSpace = this.freeSpace}; }
        }

        #endregion

        #region IExtensibleSerializable Members

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        #endregion
    }
}
