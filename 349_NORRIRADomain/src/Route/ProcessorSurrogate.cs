namespace NORRIRA.Domain.Route
{
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using NORRIRA.Core.Serialization;

    /// <summary>
    /// Describes the serialised form of a processor.
    /// </summary>
    [DataContract(Name = "Processor", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ProcessorSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Label assigned to the processor.
        /// </summary>
        [DataMember(Name = "Name", Order = 0)]
        private string name;

        /// <summary>
        /// Brief description of the processor.
        /// </summary>
        [DataMember(Name = "Description", Order = 1)]
        private string description;

        /// <summary>
        /// Name of the company responsible for the processor.
        /// </summary>
        [DataMember(Name = "Manufacturer", Order = 2)]
        private string manufacturer;
        
        /// <summary>
        /// Number of physical processing cores.
        /// </summary>
        [DataMember(Name = "NumberOfCores", Order = 3)]
        private int numberOfCores;

        /// <summary>
        /// Number of logical processors available to the operating system.
        /// </summary>
        [DataMember(Name = "NumberOfLogicalProcessors", Order = 4)]
        private int numberOfLogicalProcessors;

        /// <summary>
        /// Number of bits the processor places on the address bus during a cycle.
        /// </summary>
        [DataMember(Name = "AddressWidth", Order = 5)]
        private int addressWidth;

        /// <summary>
        /// Number of bits the processor handles during a cycle.
        /// </summary>
        [DataMember(Name = "DataWidth", Order = 6)]
        private int dataWidth;

        /// <summary>
        /// Maximum speed of the processor, in MHz.
        /// </summary>
        [DataMember(Name = "MaximumClockSpeed", Order = 7)]
        private int maximumClockSpeed;

        /// <summary>
        /// Processor architecture.
        /// </summary>
        [DataMember(Name = "Architecture", Order = 8)]
        private int architecture;

        /// <summary>
        /// Processor family type.
        /// </summary>
        [DataMember(Name = "Family", Order = 9)]
        private int family;

        /// <summary>
        /// Intialised an instance of this object from the specified instance of the reciprocal type.
        /// </summary>
        internal ProcessorSurrogate(Processor proc) {
            this.name = string.Empty;
            this.description = string.Empty;
            this.manufacturer = string.Empty;
            this.name = proc.Name;
            this.description = proc.Description;
            this.manufacturer = proc.Manufacturer;
            this.numberOfCores = proc.NumberOfCores;
            this.numberOfLogicalProcessors = proc.NumberOfLogicalProcessors;
            this.addressWidth = proc.AddressWidth;
            this.dataWidth = proc.DataWidth;
            this.maximumClockSpeed = proc.MaximumClockSpeed;
            this.architecture = proc.Architecture;
            this.family = proc.Family;
        }

      /// <summary>
      /// Extensibility object.
      /// </summary>
      public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Gets the processor described by this surrogate instance.
        /// </summary>
        internal Processor Processor {
            get {
                Processor proc = new Processor();
                proc.Name = this.name;
                proc.Description = this.description;
                proc.Manufacturer = this.manufacturer;
                proc.NumberOfCores = this.numberOfCores;
                proc.NumberOfLogicalProcessors = this.numberOfLogicalProcessors;
                proc.AddressWidth = this.addressWidth;
                proc.MaximumClockSpeed = this.maximumClockSpeed;
                proc.DataWidth = this.dataWidth;
                proc.Architecture = this.architecture;
                proc.Family = this.family;
                return proc;
            }
        }

      /// <summary>
      /// Gets the processor contained herein.
      /// </summary>
      public object RealObject {
          get {
            return this.Processor;
          }
      }
    }
}
